/*
 * Checks an 11-character card code. Characters 2–9 are digits weighted 5,6,7,6,5,2,4,3, and the
 * character codes of the first two characters are added to that total. The total modulo 11 must
 * equal the last digit.
 */
using System;
using System.Linq;
using System.Globalization;

namespace VallaLio.Solution.SmartLoyalty
{
    static class CardValidator
    {
        public static bool ValidateCard(string inputValue)
        {
            // Uppercasing means lowercase prefix letters give the same character codes. A null
            // input throws here.
            var cardNumber = inputValue.ToUpper();

            // Must be 11 long
            if (cardNumber.Length != 11)
            {
                return false;
            }

            // The body spans indexes 2–10, but the loop stops one short, so the check digit at
            // index 10 is never weighted.
            var body = cardNumber.Substring(2, 9);
            if (!int.TryParse(cardNumber.Substring(10, 1), out var checksum))
            {
                return false;
            }

            // base 11
            var mult = new int[] { 5, 6, 7, 6, 5, 2, 4, 3 };
            var sum = 0;

            for (var i = 0; i < body.Length - 1; i++)
            {
                
                if (!int.TryParse(body.Substring(i, 1), NumberStyles.Any, null, out var thisNumber))
                {
                    return false;
                }

                sum += thisNumber * mult[i];
            }

            // This adds character codes, not digit values. For "AB123456787": 65 + 66 + 151 = 282,
            // and 282 % 11 = 7, which matches the last digit.
            sum += cardNumber[0] + cardNumber[1];

            var result = sum % 11;

            if (result != 10)
            {
                return checksum == result;
            }

            return checksum == 0;
        }
    }
}
