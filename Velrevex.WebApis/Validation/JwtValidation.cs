/*
 * Issues JWTs signed with HMAC-SHA256, using the UTF-8 bytes of a key string given at
 * construction. Each token has one Name claim made of the user name, a hyphen and the hotel code,
 * and is valid for one day. The serialized token and its expiry are returned in a Token, with no
 * refresh token set.
 */
namespace Velrevex.WebApis.Validation
{
    public class JwtValidation : IValidateUser
    {
        private string _Key = "";
        public JwtValidation(string Key)
        {
            _Key = Key;
        }

        public Token ValidateUser(string UserName, string HotelCode)
        {
            var key = new Microsoft.IdentityModel.Tokens.SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes(_Key));
            var credentials = new Microsoft.IdentityModel.Tokens.SigningCredentials(key, "http://www.w3.org/2001/04/xmldsig-more#hmac-sha256");

            var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
            var jwtToken = handler.CreateToken(new Microsoft.IdentityModel.Tokens.SecurityTokenDescriptor()
            {
                Subject = new System.Security.Claims.ClaimsIdentity(new System.Security.Claims.Claim[]
                {
                    new System.Security.Claims.Claim(System.Security.Claims.ClaimTypes.Name, UserName + "-" + HotelCode),
                }),
                Expires = System.DateTime.Now.AddDays(1),
                SigningCredentials = credentials
            });

            var token = handler.WriteToken(jwtToken);

            // ValidTo is read back from the written token in UTC, while Expires was computed from
            // local time.
            return new Token() { AccessToken = token, Expiration = jwtToken.ValidTo };
        }

    }
}
