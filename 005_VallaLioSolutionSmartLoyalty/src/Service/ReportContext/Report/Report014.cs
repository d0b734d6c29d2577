/*
 * Builds promotion report rows from promotion counts recorded per branch office, promotion and
 * date (Id1, Id2 and Id3 of the inherited Measures.PromotionCountByDate). It joins those counts to
 * the inherited branch office, promotion and date dimensions. Compose returns one row per branch
 * office, promotion and day with the summed count. ComposeResume drops the branch office and date
 * detail and returns one row per region, state, location and promotion. Each of those rows carries
 * its own count beside the location, state and region totals it falls under. Both methods only
 * read Measures and Dimensions and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Report014Compose is the row type both methods return, filled with a different subset of its
    /// properties by each.
    /// </summary>
    class Report014 : Report<Report014Dimension, Report014Measure, Report014Compose>
    {
        /// <summary>
        /// FindSystemTimeZoneById throws TimeZoneNotFoundException when the host does not know this
        /// ID, which ends either method before any query runs.
        /// </summary>
        private const string ArgentinaTimeZoneId = "Argentina Standard Time";
        // Service
        public override ICollection<Report014Compose> Compose()
        {
            // zona horaria argentina
             TimeZoneInfo argTZ = TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);
            // The inner joins drop any measure row whose branch office, promotion or date has no
            // matching dimension row, so those counts appear in no group.
            var grouped =
                from prd in Measures.PromotionCountByDate
                join bo in Dimensions.BranchOffice
                on prd.Id1 equals bo.BranchOfficeId

                join pro in Dimensions.Promotion
                on prd.Id2 equals pro.PromotionId

                join dt in Dimensions.Date
                on prd.Id3 equals dt.Date

                group prd by new
                {
                    // Ids stay in the key next to names, so two branch offices or promotions
                    // sharing a name still form separate groups; Date in the key yields one row
                    // per day.
                    bo.RegionId,
                    bo.RegionName,
                    bo.StateId,
                    bo.StateName,
                    bo.LocationId,       
                    bo.LocationName,
                    bo.BranchOfficeId,
                    bo.BranchOfficeCode,
                    bo.BranchOfficeName,
                    bo.FranchiseGroupId,
                    bo.FranchiseGroupCode,
                    bo.FranchiseGroupName,
                    pro.PromotionId,
                    pro.PromotionName,
                    pro.PromotionOnlyLoyal,                    
                    Date = dt.Date
                };

            // The grouped query is deferred and runs once here, when ToList materialises the rows;
            // PromotionCount adds up every Value in the group.
            return grouped
                .Select(ex => new Report014Compose
                {
                    RegionName = ex.Key.RegionName,
                    StateName = ex.Key.StateName,
                    LocationName = ex.Key.LocationName,
                    FranchiseGroupCode = ex.Key.FranchiseGroupCode,
                    FranchiseGroupName = ex.Key.FranchiseGroupName,
                    BranchOfficeCode = ex.Key.BranchOfficeCode,
                    BranchOfficeName = ex.Key.BranchOfficeName,
                    PromotionName = ex.Key.PromotionName,
					PromotionId = ex.Key.PromotionId,
					PromotionOnlyLoyal = ex.Key.PromotionOnlyLoyal,
					PromotionDate = ex.Key.Date,
                    PromotionCount = ex.Sum(r => r.Value),

                })
                
                .ToList();
        }
        // en las basicas clasifica pro sucursal            
        //1. general
        //  2. x region total general
        //  3. x estado  total general y total x region
        //  4. x localidad
        // total general, total x localidad, por estado, por region 

        public ICollection<Report014Compose> ComposeResume()
        {

            // zona horaria argentina
            TimeZoneInfo argTZ = TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);

            // Region totals. The Promotion join is kept although no promotion field is used, so
            // only counts whose promotion exists are summed, the same rows the per-promotion
            // detail below counts. The Date dimension is not joined anywhere in this method, so
            // counts are included whatever their date.
            var res =
               (from prd in Measures.PromotionCountByDate
                join pr in Dimensions.Promotion
                 on prd.Id2 equals pr.PromotionId
                join bo in Dimensions.BranchOffice
                 on prd.Id1 equals bo.BranchOfficeId

                group prd by new
                {
                    bo.RegionId,
                    bo.RegionName,                   
                })
                .Select(p => new
                {
                    p.Key.RegionId,
                    p.Key.RegionName,                  
                    Count = p.Sum(pro => pro.Value)
                })
                .ToList();

            // State totals, keyed by region and state, because a state id is only matched together
            // with its region in the join below.
            var estados =
              (from prd in Measures.PromotionCountByDate
               join pr in Dimensions.Promotion
                on prd.Id2 equals pr.PromotionId
               join bo in Dimensions.BranchOffice
                on prd.Id1 equals bo.BranchOfficeId

               group prd by new
               {
                   bo.RegionId,
                   bo.RegionName,
                   bo.StateId,
                   bo.StateName,
               })
               .Select(p => new
               {
                   p.Key.RegionId,
                   p.Key.RegionName,
                   p.Key.StateId,
                   p.Key.StateName,
                   Count = p.Sum(pro => pro.Value)
               })
               .ToList();

            // Location totals, keyed by region, state and location, built from the same joins as
            // the detail so every detail row finds its location.
            var localidades =
                     (from prd in Measures.PromotionCountByDate
                      join pr in Dimensions.Promotion
                       on prd.Id2 equals pr.PromotionId
                      join bo in Dimensions.BranchOffice
                       on prd.Id1 equals bo.BranchOfficeId
                      
                      group prd by new
                      {
                          bo.RegionId,
                          bo.RegionName,
                          bo.StateId,
                          bo.StateName,
                          bo.LocationId,
                          bo.LocationName,
                      })
                     .Select(p => new
                     {
                        //Generales
                         p.Key.RegionId,
                         p.Key.StateId,
                         p.Key.LocationId,
                         p.Key.RegionName,
                         p.Key.StateName,
                         p.Key.LocationName,                         
                         Count = p.Sum(pro => pro.Value)
                     })
                     .ToList();

            #region totales promociones por localidad, region y estado, tabla
            // Detail: one group per region, state, location and promotion, summing counts across
            // every branch office and date in that location.
            var resumenAgru =
                   from prd in Measures.PromotionCountByDate
                   join pr in Dimensions.Promotion
                    on prd.Id2 equals pr.PromotionId
                   join bo in Dimensions.BranchOffice
                    on prd.Id1 equals bo.BranchOfficeId

                   group prd by new
                   {
                       bo.RegionId,
                       bo.StateId,
                       bo.LocationId,
                       pr.PromotionId,
                       pr.PromotionName,
                       pr.PromotionOnlyLoyal

                   };
            // Materialised so the lookups below run over in-memory lists rather than re-running
            // the query for each join.
            var reporteResumenAgru = resumenAgru
                .Select(p => new
                {
                    p.Key.RegionId,
                    p.Key.StateId,
                    p.Key.LocationId,
                    p.Key.PromotionId,
                    p.Key.PromotionName,
                    p.Key.PromotionOnlyLoyal,
                    Count = p.Sum(r => r.Value)
                })
                .ToList();
            #endregion

            // Each detail row is joined to its region, state and location totals on composite
            // keys. Since all four lists come from the same measure rows and joins, every detail
            // key also exists in the three total lists.
            var res2 = (from t in reporteResumenAgru
                        join reg in res
                        on t.RegionId equals reg.RegionId
                        into regionGroup
                        from region in regionGroup.DefaultIfEmpty()
                        join st in estados
                        on new { t.RegionId, t.StateId }
                        equals new { st.RegionId, st.StateId }
                        into estadoGroup
                        from estado in estadoGroup.DefaultIfEmpty()
                        join l in localidades
                        on new { t.RegionId, t.StateId, t.LocationId }
                        equals new { l.RegionId, l.StateId, l.LocationId }
                        into localidadGroup
                        from localidad in localidadGroup.DefaultIfEmpty()
                        select new Report014Compose
                        {
                            // Example: location L1 in state S1 has promotion 5 counted 3 and
                            // promotion 7 counted 2, and S1 also holds L2 with 4. The row for
                            // promotion 5 gets PromotionCountTotal 3, LocationCountTotal 5 and
                            // ParentLocationCountTotal 9.
                            PromotionId = t.PromotionId,
                            PromotionName = t.PromotionName,
                            PromotionOnlyLoyal = t.PromotionOnlyLoyal,
                            PromotionCountTotal = t.Count,
                            LocationId = localidad.LocationId,
                            LocationName = localidad.LocationName,
                            StateId = estado.StateId,
                            StateName = estado.StateName,
                            RegionId = region.RegionId,
                            RegionName = region.RegionName,
                            //Resumenes x localidad
                            LocationCountTotal = localidad.Count,
                            //Resumenes x estado
                            ParentLocationCountTotal = estado.Count,                            
                            //Resumenes x region
                            RegionCountTotal = region.Count,
                            //Nombre de promociones
                            PromotionNameToList = FormartPromotionId(t.PromotionId)
                        }
                       );
            // The query runs here, calling FormartPromotionId once per result row.
            return res2.ToList();
        }

        /// <summary>
        /// Gives the last four digits of the id, left-padded with zeros.
        /// </summary>
        private static string FormartPromotionId(int promotionId)
        {
            // Invariant culture keeps the digits free of culture-specific formatting before
            // padding.
            string result = "0000" + promotionId.ToString(System.Globalization.
                CultureInfo.InvariantCulture);
            // Takes the last four characters: 7 gives "00007" and then "0007", while 12345 gives
            // "000012345" and then "2345", so ids over four digits lose their leading digits.
            return result.Substring(result.Length - 4);
        }
    }
}
