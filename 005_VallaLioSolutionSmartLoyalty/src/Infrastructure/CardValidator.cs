/*
 * Checks an 11-character code whose last character is a check digit. The digit is derived from the
 * character codes of the first two characters plus eight weighted digits, taken modulo 11.
 */
using System;
using System.Globalization;


namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    internal static class CardValidator
    {
        public static bool ValidateCard(string inputValue)
        {
            string cadena = inputValue.ToUpper();
            if (cadena.Length != 11)
            {
                return false;
            }
            // This takes characters 2 to 10, which includes the check digit. The loop stops one
            // short, so only positions 2 to 9 get weighted.
            string valorIngresadoSinDV = cadena.Substring(2, 9);
            int valorIngresadoDV;
            if (!int.TryParse(cadena.Substring(10, 1), out valorIngresadoDV))
            {
                return false;
            }
            #region inicializar vector
            int[] vectorCoeficientes = new int[8] { 5, 6, 7, 6, 5, 2, 4, 3 };
            #endregion
            int sumaControl = 0;
            for (int i = 0; i < valorIngresadoSinDV.Length - 1; i++)
            {
                int resultado;
                if (!int.TryParse(valorIngresadoSinDV.Substring(i, 1), NumberStyles.Any, null,  out resultado))
                {
                    return false;
                }
                sumaControl += resultado * vectorCoeficientes[i];
            }
            // The UTF-16 values of the two upper-cased leading characters are added, not digit
            // values.
            sumaControl += (cadena[0] + cadena[1]);
            int resto = sumaControl % 11;
            // A remainder of 10 can't be one digit, so it must match a check digit of 0.
            if (resto != 10)
            {
                return valorIngresadoDV == resto;
            }

            return valorIngresadoDV == 0;
        }
    }
}
