// Stand-in for the maker's framework modules VallaLio.Seed.NLayer.* (not on any registry): the DTO base,
// the WCF client base, the query descriptors and the business-rule exception with its WCF fault detail.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace VallaLio.Seed.NLayer.Application
{
    /// <summary>Base of the DTOs with a typed key.</summary>
    [Serializable]
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    /// <summary>A WCF client: endpoint from configuration, or as given.</summary>
    public class ApplicationClientBase<TChannel> : ClientBase<TChannel> where TChannel : class
    {
        public ApplicationClientBase()
        {
        }

        public ApplicationClientBase(ServiceEndpoint endpoint)
            : base(endpoint)
        {
        }
    }
}

namespace VallaLio.Seed.NLayer.Data
{
    /// <summary>A filter condition of a paged query; keys come from the product's SpecFilter.</summary>
    [DataContract]
    public class FilterInfo
    {
    }

    /// <summary>A sort key of a paged query; keys come from the product's SortQuery.</summary>
    [DataContract]
    public class SortInfo
    {
    }
}

namespace VallaLio.Seed.NLayer.ExceptionHandling
{
    /// <summary>One item of a business-rule report.</summary>
    [Serializable]
    [DataContract]
    public class BusinessRuleReportItem
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Message { get; set; }
    }

    /// <summary>A business-rule failure; its report is never null.</summary>
    [Serializable]
    public class BusinessRulesException : Exception
    {
        public BusinessRulesException(string message, string code)
            : this(message, new[] { new BusinessRuleReportItem { Code = code, Message = message } })
        {
        }

        public BusinessRulesException(string message, IEnumerable<BusinessRuleReportItem> report)
            : base(message)
        {
            Report = (report ?? Enumerable.Empty<BusinessRuleReportItem>()).ToList();
        }

        public List<BusinessRuleReportItem> Report { get; }
    }

    /// <summary>The serialisable payload of a WCF fault; the client rebuilds the exception from it.</summary>
    [DataContract]
    [KnownType(typeof(BusinessRulesFaultDetail))]
    public class DistributedServiceFaultDetail
    {
        [DataMember] public string Message { get; set; }

        public T CreateException<T>() where T : Exception
        {
            return (T)BuildException(typeof(T));
        }

        protected virtual Exception BuildException(Type type)
        {
            return (Exception)Activator.CreateInstance(type, Message);
        }
    }

    /// <summary>The fault detail that carries a BusinessRulesException from service to client.</summary>
    [DataContract]
    public class BusinessRulesFaultDetail : DistributedServiceFaultDetail
    {
        public BusinessRulesFaultDetail(BusinessRulesException exception)
        {
            Message = exception.Message;
            Report = exception.Report.ToList();
        }

        [DataMember] public List<BusinessRuleReportItem> Report { get; set; }

        protected override Exception BuildException(Type type)
        {
            if (type.IsAssignableFrom(typeof(BusinessRulesException)))
                return new BusinessRulesException(Message, Report);
            return base.BuildException(type);
        }
    }
}
