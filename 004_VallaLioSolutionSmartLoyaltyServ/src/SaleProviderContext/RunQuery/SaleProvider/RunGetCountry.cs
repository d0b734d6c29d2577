/*
 * Reads the country list from the service and returns it as a CountryListResponse. Business rules
 * are copied into ResponseData, and each country's Id, Code, Name and Description are copied into
 * a Country entity.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunGetCountry : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CountryListResponse>
    {
        protected override CountryListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Takes no arguments; any values in args are ignored.
            var response = service.GetCountries();

            // Business rules are mapped alongside the countries, not instead of them.
            return new CountryListResponse(null,
                                           response.BusinessRules.Select(r => new ResponseData
                                           {
                                               Code = r.Code,
                                               Message = r.Message
                                           }).ToArray())
            {
                // Select needs a non-null Countries list; when it is null, Select throws
                // ArgumentNullException.
                Countries = response.Countries.Select(x => new Country()
                {
                    Id = x.Id,
                    Code = x.Code,
                    Name = x.Name,
                    Description = x.Description
                }).ToArray()
            };
        }
    }
}
