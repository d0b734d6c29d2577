// Stand-in for the maker's framework module VallaLio.Seed.CodeTable (not on any registry):
// the code-table base types, with only the members this product uses.
using System;
using System.Runtime.Serialization;

namespace VallaLio.Seed.CodeTable
{
    /// <summary>Base of a table of codes: a class whose readonly fields are CodeItems.</summary>
    public abstract class CodeTable
    {
    }

    /// <summary>One entry of a code table: code, display name and description.</summary>
    [Serializable]
    [DataContract]
    public class CodeItem
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
    }

    /// <summary>An attribute definition whose allowed values come from the code table T.</summary>
    [Serializable]
    [DataContract]
    public class CodeItemAttribute<T> : CodeItem where T : VallaLio.Seed.CodeTable.CodeTable
    {
    }

    /// <summary>Marks a table that extends a table of the same kind.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CodeTableExtendAttribute : System.Attribute
    {
    }
}
