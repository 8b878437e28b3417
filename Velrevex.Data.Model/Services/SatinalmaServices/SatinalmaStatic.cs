/*
 * Keeps the last reference number per user in a process-wide dictionary, and reads the display
 * name of a purchase stage enum value. SetLastReferenceNumber and GetLastReferenceNumber take the
 * same lock, so concurrent callers through these methods do not interleave reads and writes.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public static class SatinalmaStatic
    {
        /// <summary>
        /// Keyed by user id; the value is the last reference number stored for that user.
        /// </summary>
        public static Dictionary<int, string> LastReferenceNumbers = new Dictionary<int, string>();
        private static readonly object LastReferenceNumbersLock = new object();
        /// <summary>
        /// Inserts the number for a new user or overwrites the earlier one, so each user keeps only
        /// the latest value.
        /// </summary>
        public static void SetLastReferenceNumber(int UserId, string ReferenceNumber)
        {
            #region LastReferenceNumber

            lock (LastReferenceNumbersLock)
            {
                if (LastReferenceNumbers.ContainsKey(UserId))
                {
                    LastReferenceNumbers[UserId] = ReferenceNumber;
                }
                else
                {
                    LastReferenceNumbers.Add(UserId, ReferenceNumber);
                }
            }

            #endregion LastReferenceNumber
        }

        /// <summary>
        /// Returns string.Empty for a user with no stored number.
        /// </summary>
        public static string GetLastReferenceNumber(int UserId)
        {
            #region GetLastReferenceNumber

            lock (LastReferenceNumbersLock)
            {
                if (LastReferenceNumbers.ContainsKey(UserId))
                {
                    return LastReferenceNumbers[UserId].ToString();
                }
                else
                {
                    return string.Empty;
                }
            }

            #endregion GetLastReferenceNumber
        }

        /// <summary>
        /// Reads the Name of the enum member's DisplayAttribute and returns null when the attribute
        /// is missing; a numeric value that matches no declared member has no member to find, so
        /// First throws.
        /// </summary>
        public static string GetDisplayName(this SipHrkDetayAsamaTur enumValue)
        {

            #region GetDisplayName
            return enumValue.GetType()
                .GetMember(enumValue.ToString())
                .First()
                .GetCustomAttribute<DisplayAttribute>()
                ?.GetName();
            #endregion GetDisplayName
        }
    }
}
