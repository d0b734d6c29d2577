namespace VallaLio.Solution.SmartLoyalty.Service.TargetContext
{
    using System;
    using VallaLio.Seed.NLayer.Application;
    using System.Xml.Serialization;

    /// <summary>
    /// Target base
    /// </summary>
    [Serializable]
    public class TargetBaseDto : EntityDto<Guid>
    {
        /// <summary>
        /// Descripción del target
        /// </summary>
        public string Description { get; set; }
    }
}
