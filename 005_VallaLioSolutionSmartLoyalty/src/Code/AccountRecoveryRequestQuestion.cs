/*
 * Plain data holder: a parameterless constructor and two settable string properties, Code and
 * Detail, which stay null until a caller assigns them.
 */
namespace VallaLio.Solution.SmartLoyalty.Code
{
    // INICIO CLASE AccountRecoveryRequestQuestion
    public class AccountRecoveryRequestQuestion
	{
        #region CONSTRUCTORS

        public AccountRecoveryRequestQuestion()
        { }

        #endregion CONSTRUCTORS

		#region PROPERTIES

		public string Code { get; set; }
		public string Detail { get; set; }
		

        #endregion PROPERTIES
    }
    // FIN CLASE AccountRecoveryRequestQuestion
}
