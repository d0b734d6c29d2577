/*
 * Loads the UID types from the service and returns them in a UidTypeListResponse. Business rules
 * are copied into ResponseData, and each type's Id, Name, Code, Description and Country are copied
 * into a UidType entity.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunGetUidTypes : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, UidTypeListResponse>
    {
        protected override UidTypeListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // No arguments are read from args.
            var response = service.GetUidTypes();

            return new UidTypeListResponse(null,
                                           response.BusinessRules.Select(r => new ResponseData
                                           {
                                               Code = r.Code,
                                               Message = r.Message
                                           }).ToArray())
            {
                // UidTypes must be non-null, because Select throws ArgumentNullException on a null
                // list; an empty list gives an empty array.
                UidTypes = response.UidTypes.Select(x => new UidType()
                {
                    Id = x.Id,
                    Name = x.Name,
                    Code = x.Code,
                    Description = x.Description,
                    Country = x.Country
                }).ToArray()
            };
        }
    }
}
