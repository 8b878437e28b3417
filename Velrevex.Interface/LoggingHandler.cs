/*
 * A DelegatingHandler that passes every request to the inner handler and returns its response as
 * it is. The content checks before and after the call do nothing with the content.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public class LoggingHandler : DelegatingHandler
    {
        public LoggingHandler(HttpMessageHandler innerHandler)
            : base(innerHandler)
        {
        }
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.Content != null)
            {
            }
            // Hands the request to the inner handler given in the constructor and forwards the
            // cancellation token.
            HttpResponseMessage response = await base.SendAsync(request, cancellationToken);
            if (response.Content != null)
            {
            }
            return response;
        }
    }

}
