namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using Seed.NLayer.Application;
    using VallaLio.Seed.Blur;

    /// <summary>
    /// DTO que proviene del datasource MktMailActionSpecificationContact. Usado para
    /// envio masivo.  Representa las columnas que previamente se exportó.
    /// </summary>
    public class MktMailActionSpecContactDto
    {
        /// <summary>
        /// All columns are kept as strings, including ContactId and BirthDate, as they were
        /// exported.
        /// </summary>
        public string ContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Group { get; set; }
        public string BirthDate { get; set; }
    }

}
