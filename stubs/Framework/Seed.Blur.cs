// Stand-in for the maker's framework module VallaLio.Seed.Blur (not on any registry): the marker that tags a
// DTO member with how it is blurred when shown (hidden, alphanumeric).
using System;

namespace VallaLio.Seed.Blur
{
    /// <summary>The blur kinds a member can be tagged with.</summary>
    public static class Attribute
    {
        public const string Hidden = "Hidden";
        public const string AlphaNumeric = "AlphaNumeric";
    }

    /// <summary>Tags a member with its blur kinds.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AttributesAttribute : System.Attribute
    {
        public AttributesAttribute(params string[] attributes)
        {
        }
    }
}
