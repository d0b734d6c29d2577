namespace VallaLio.Solution.SmartLoyalty.Service.TargetContext
{
    using VallaLio.Seed.NLayer.Application;
    using System.Xml.Serialization;

    /// <summary>
    /// Targets del sistema. Son definidos desde el backoffice
    /// </summary>
    class TargetDto : TargetBaseDto
    {
    }
}
