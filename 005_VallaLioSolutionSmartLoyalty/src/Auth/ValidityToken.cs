/*
 * Creates and checks two kinds of time-limited tokens. CreateToken packs an expiry date and two
 * hash codes into Base64, and DecodeToken reads back only the date. The recovery pair passes
 * "date*userId*userName" text through Crypto.Encode and Crypto.Decode and then compares each
 * field. Failures while decoding surface as exceptions rather than as false.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.Cryptography;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Auth
{
    internal class ValidityToken
    {
        public static string CreateToken(string email, string alterValue, int? validPeriodInDays = null)
        {
            // Expiry is counted from midnight today and defaults to one day when no period is
            // given. The check in DecodeToken accepts a token while that date is today or later.
            DateTime expireDate = DateTime.Today.AddDays(validPeriodInDays != null ? validPeriodInDays.Value : 1);
            // The layout is 8 bytes of date followed by two 4-byte hash codes, 16 bytes in all
            // before Base64.
            byte[] binExpiredDate = BitConverter.GetBytes(expireDate.ToBinary());
            byte[] binEmail = BitConverter.GetBytes(email.GetHashCode());
            byte[] binAlterValue = BitConverter.GetBytes(alterValue.GetHashCode());
            return Convert.ToBase64String(binExpiredDate.Concat(binEmail.Concat(binAlterValue)).ToArray());
        }

        public static bool DecodeToken(string token, Boolean validatePeriod, int? validPeriodInDays = null)
        {
            try
            {
                // Spaces are turned back into '+', because URL form decoding turns '+' into a
                // space. Only the first 8 bytes, the date, are read.
                DateTime expiredDate = DateTime.FromBinary(BitConverter.ToInt64(Convert.FromBase64String(token.Replace(" ", "+")), 0));
                return validatePeriod ? expiredDate >= DateTime.Today : true;
            }
            catch (Exception ex)
            {
                throw new Exception("Código de seguridad inválido.");
            }
        }

        public static string CreateRecoveryToken(UserDto user, int? validPeriodInDays = null)
        {
            try
            {
                string format = "{0}*{1}*{2}";
                return Crypto.Encode(string.Format(format, DateTime.Today.AddDays(validPeriodInDays != null ? validPeriodInDays.Value : 1), user.Id.ToString(), user.UserName), string.Empty, 0);
            }
            catch (Exception ex)
            {
                throw new Exception("No se pudo generar el Token.");
            }
        }

        public static bool ValidateRecoveryToken(Guid userId,string username, string token, bool userFirstLogin=false, int? validPeriodInDays = null)
        {
            try
            {
                var parseToken = Crypto.Decode(token, string.Empty, 0).Split('*');
                // On first login only the date and the user id are checked. Otherwise the user
                // name must also match character for character. An expiry date before today fails
                // in both cases.
                if ((userFirstLogin == true && (DateTime.Parse(parseToken[0]) < DateTime.Today || parseToken[1] != userId.ToString())) ||
                    (userFirstLogin == false && (DateTime.Parse(parseToken[0]) < DateTime.Today || parseToken[1] != userId.ToString() || !parseToken[2].SequenceEqual(username)))
                    )
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Código de seguridad inválido.");
            }
        }

    }
}
