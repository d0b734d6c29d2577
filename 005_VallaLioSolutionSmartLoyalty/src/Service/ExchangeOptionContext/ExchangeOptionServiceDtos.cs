/*
 * ExchangeOptionDto: a serializable DTO built on EntityDto<int>.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeOptionContext
{
    [Serializable]
    public class ExchangeOptionDto : EntityDto<int>
    {
    }
}
