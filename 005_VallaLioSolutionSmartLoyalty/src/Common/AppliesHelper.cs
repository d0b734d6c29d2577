/*
 * Turns an entity's apply records into per-entity lists of branch-office pairs, reading and
 * writing every property by name through reflection. GetBranchOfficeList groups the applies by
 * entity id and matches each apply against branchOfficeFilter according to its type name. It then
 * adds or removes the matches in list order. GetBranchOfficeToSingleApply builds the DTOs for each
 * apply, so every type involved must expose the named properties.
 */
using VallaLio.Solution.SmartLoyalty.Service.FranchiseContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Common
{
    public static class AppliesHelper
    {
        internal static List<TDtoList> GetBranchOfficeList<TDto, TDtoList, TApply, TEntity>(TEntity entity, List<BramcheOfficeSummaryDto> branchOfficeFilter, List<TApply> entityApplies = null)
            where TDto : class where TDtoList : class where TApply : class
        {
            // With no list passed in, the applies come from the entity's AppliesTo property,
            // keeping only those whose DeactivatedDate is null.
            if (entityApplies == null)
            {
                var appliesTo = GetValue<IEnumerable<TApply>>(entity, "AppliesTo");
                entityApplies = appliesTo.Where(x => GetValue(x, "DeactivatedDate") == null).ToList();
            }

            string applyBaseName = typeof(TApply).Name;
            string entityName = typeof(TEntity).Name;
            // A TEntity type named X gives the key property name XId, which every apply must carry
            // as an int.
            string propEntityId = entityName + "Id";

            var result = new List<TDtoList>();
            IEnumerable<TDto> filtered = new List<TDto>();

            // Each distinct entity id gets its own queries list and yields at most one TDtoList.
            entityApplies.Select(x => GetValue<int>(x, propEntityId)).Distinct().ToList().ForEach(ent =>
            {
                var queries = new List<TDto>();

                entityApplies.Where(a => GetValue<int>(a, propEntityId) == ent).ToList().ForEach(apply =>
                {
                    var locationType = string.Empty;
                    var response = new List<BramcheOfficeSummaryDto>();
                    // Example: with TApply named A, a runtime type ABranchOffice deriving from A
                    // yields ABranchOffice, and a type deriving from ABranchOffice also yields
                    // ABranchOffice.
                    var applyTypeName = apply.GetType().BaseType.Name == applyBaseName ? apply.GetType().Name : apply.GetType().BaseType.Name;

                    // The suffix after the TApply name decides which branchOfficeFilter field is
                    // compared; an unmatched suffix leaves response empty.
                    if (applyTypeName == applyBaseName + "BranchOffice")
                    {
                        response = branchOfficeFilter.Where(x => x.BranchOfficeId == GetValue<Guid>(apply, "BranchOfficeId")).ToList();
                    }

                    if (applyTypeName == applyBaseName + "FranchiseGroup")
                    {
                        response = branchOfficeFilter.Where(x => x.FranchiseGroupId == GetValue<Guid>(apply, "FranchiseGroupId")).ToList();
                    }

                    if (applyTypeName == applyBaseName + "Region")
                    {
                        response = branchOfficeFilter.Where(x => x.RegionId == GetValue<int>(apply, "RegionId")).ToList();
                    }

                    if (applyTypeName == applyBaseName + "Location")
                    {

                        if (GetValue(apply, "Location") != null)
                        {
                            locationType = (GetValue<string>(GetValue(apply, "Location"), "LocationTypeCode"));
                        }
                        else
                        {
                            locationType = (GetValue<string>(apply, "LocationTypeCode"));
                        }


                        // LocationId is compared against CityId, StateId or CountryId; any other
                        // code leaves response empty.
                        switch (locationType)
                        {
                            case "City":
                                response = branchOfficeFilter.Where(x => x.CityId == GetValue<int>(apply, "LocationId")).ToList();
                                break;
                            case "State":
                                response = branchOfficeFilter.Where(x => x.StateId == GetValue<int>(apply, "LocationId")).ToList();
                                break;
                            case "Country":
                                response = branchOfficeFilter.Where(x => x.CountryId == GetValue<int>(apply, "LocationId")).ToList();
                                break;
                        }
                    }

                    // An empty match is only logged with the entity id, the discriminator and any
                    // location type; the apply is still processed and has no effect.
                    if (!response.Any())
                    {
                        var logValues = new Dictionary<string, string>()
                        {
                            { propEntityId, ent.ToString() },
                            { "Discriminator", applyTypeName }
                        };

                        if (!string.IsNullOrEmpty(locationType))
                        {
                            logValues.Add("LocationTypeCode", locationType);
                        }

                        Extend.Diagnostic.Logg.Warning(entityName + " | Para el filtro configurado no existen BranchOffices asociados.", logValues);
                    }


                    filtered = GetBranchOfficeToSingleApply<TDto, TApply, TEntity>(response, GetValue<int>(apply, propEntityId));

                    // Order matters: an exclusion removes only pairs added by earlier includes.
                    // For example, including a region with offices B1 and B2 and then excluding B2
                    // leaves B1. Excluding B2 first and then including the region leaves both B1
                    // and B2.
                    if (GetValue<bool>(apply, "Include"))
                    {
                        queries.AddRange(filtered.ToList());
                    }
                    else
                    {
                        queries.RemoveAll(x => filtered.Any(f => (GetValue<int>(f, "Id") == GetValue<int>(x, "Id") && GetValue<Guid>(f, "BranchOfficeId") == GetValue<Guid>(x, "BranchOfficeId"))));
                    }
                });

                // Overlapping includes can add the same (Id, BranchOfficeId) pair twice, so
                // grouping collapses them into one fresh TDto each.
                var queriesList = queries.GroupBy(x => new { Id = GetValue<int>(x, "Id"), BranchOfficeId = GetValue<Guid>(x, "BranchOfficeId") }).Select(x =>
                {
                    TDto cont = Activator.CreateInstance<TDto>();
                    SetValue(cont, "Id", x.Key.Id);
                    SetValue(cont, "BranchOfficeId", x.Key.BranchOfficeId);
                    return cont;
                }).ToList();

                // TDtoList needs a parameterless constructor and a settable EntityBranchOfficeDtos
                // property that accepts a List<TDto>.
                TDtoList contList = Activator.CreateInstance<TDtoList>();
                SetValue(contList, "EntityBranchOfficeDtos", queriesList);
                var res = GetValue<IEnumerable<object>>(contList, "EntityBranchOfficeDtos");

                // Entities whose final set is empty add nothing to the result.
                if (queriesList.Any())
                {
                    result.Add(contList);
                }

            });

            return result;
        }
        /// <summary>
        /// The property is looked up on the runtime type; a missing name leaves prop null and
        /// throws NullReferenceException.
        /// </summary>
        private static void SetValue(object obj, string propName, object value)
        {
            var prop = obj.GetType().GetProperty(propName);
            prop.SetValue(obj, value, null);
        }

        /// <summary>
        /// The cast unboxes, so T must match the property's type; for example, GetValue&lt;int&gt;
        /// needs an int property.
        /// </summary>
        private static T GetValue<T>(object obj, string propName)
        {
            var prop = obj.GetType().GetProperty(propName);
            return (T)prop.GetValue(obj);
        }

        private static object GetValue(object obj, string propName)
        {
            var prop = obj.GetType().GetProperty(propName);
            return prop.GetValue(obj);
        }

        /// <summary>
        /// Every DTO gets the same entity id, paired with one branch office from the input.
        /// </summary>
        private static List<TDto> GetBranchOfficeToSingleApply<TDto, TApply, TEntity>(IEnumerable<BramcheOfficeSummaryDto> branchOffices, int entityId)
        {

            return branchOffices.Select(x =>
            {
                TDto entityBranchOffice = Activator.CreateInstance<TDto>();
                SetValue(entityBranchOffice, "Id", entityId);
                SetValue(entityBranchOffice, "BranchOfficeId", x.BranchOfficeId);
                return entityBranchOffice;
            }).ToList();
        }
    }
}
