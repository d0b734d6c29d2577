/*
 * Internal WCF service contract whose three operations take a catalog id and return an
 * AssignmentPointsCatalogDto; assignment also takes nullable points, an event type code and an
 * optional note.
 */
using System.ServiceModel;

namespace VallaLio.Solution.SmartLoyalty.Service.AssignmentPointsContext
{
    [ServiceContract]
    internal interface IAssignmentPointsApplicationService
    {
        [OperationContract]
        AssignmentPointsCatalogDto QueryPersonsCount(int catalogId);

        [OperationContract]
        AssignmentPointsCatalogDto QueryPersonsList(int catalogId);

        [OperationContract]
        AssignmentPointsCatalogDto AssignmentPointsCatalog(int? points, string eventTypeCode, int catalogId, string note = null);
    }
}
