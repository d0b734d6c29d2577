/*
 * Issues and checks two kinds of time-limited tokens. CreateToken packs an expiry date and two
 * string hash codes into Base64, and DecodeToken reads back only the date. Recovery tokens encrypt
 * "date*id*username" with Crypto.Encode, and ValidateRecoveryToken decrypts and compares them.
 * Expiry is a whole day: tokens stay valid while the stored date is today or later.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;
using System.Linq;
using System.Text;
using VallaLio.Business.Membership.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    class ValidityToken
    {

        #region Façade interface

        public static String CreateToken(String email, String alterValue, int? validPeriodInDays = null)
        {
            Byte[] emailHashCode, alterValHashCode;

            // Layout is 8 bytes of date, then 4 bytes of email hash and 4 of alterValue hash: 16
            // bytes, giving 24 Base64 characters.
            var valid = DateTime.Today.AddDays(validPeriodInDays ?? 1);
            var validTime = BitConverter.GetBytes(valid.ToBinary());
            emailHashCode = BitConverter.GetBytes(email.GetHashCode());
            alterValHashCode = BitConverter.GetBytes(alterValue.GetHashCode());

            return Convert.ToBase64String(validTime.Concat(emailHashCode.Concat(alterValHashCode)).ToArray());
        }

        public static Boolean DecodeToken(String token, Boolean validatePeriod, int? validPeriodInDays = null)
        {
            try
            {
                // Spaces are turned back into '+', since URL form decoding turns '+' into spaces.
                // Only the leading 8 date bytes are read.
                var decodeDate = DateTime.FromBinary(BitConverter.ToInt64(Convert.FromBase64String(token.Replace(" ", "+")), 0));

                Boolean valid;
                if (validatePeriod)
                {
                    valid = decodeDate >= DateTime.Today;
                }
                else
                {
                    valid = true;
                }
                return valid;

            }
            catch (Exception)
            {
                // Any decode failure, such as bad Base64 or too few bytes, surfaces as this one
                // generic exception.
                throw new Exception("Código de seguridad inválido.");
            }            
        }

        public static string CreateRecoveryToken(UserDto user,int? validPeriodInDays = null)
        {
            try
            {
                var valid = DateTime.Today.AddDays(validPeriodInDays ?? 1);
                // The date is written with the current culture's format and read back by
                // DateTime.Parse, so creation and validation need compatible cultures.
                var cadena = string.Format("{0}*{1}*{2}",valid,user.Id.ToString(),user.UserName);
                return VallaLio.Seed.Cryptography.Crypto.Encode(cadena);
            }
            catch (Exception e)
            {
                Logg.Error(e);
                throw new Exception("No se pudo generar el Token.");
            }
        }

        public static bool ValidateRecoveryToken(Guid userId,string username,string token,bool userFirstLogin=false, int? validPeriodInDays = null) {
            try
            {
                var values = Seed.Cryptography.Crypto.Decode(token).Split('*');
                // For a first login the user name isn't compared, only the date and id. Missing
                // segments throw and end up as the generic exception below.
                if ((!userFirstLogin && (DateTime.Parse(values[0]) < DateTime.Today || values[1]!=userId.ToString() || !values[2].SequenceEqual(username)))||(userFirstLogin && (DateTime.Parse(values[0])< DateTime.Today || values[1] !=userId.ToString()))){
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw new Exception("Código de seguridad inválido.");
            }
        }

        #endregion

    }
}
