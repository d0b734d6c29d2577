// Stand-in for the maker's framework module VallaLio.Seed.NLayer.Domain (not on any registry): the base of
// the entities with an auto-increment key, which two DTOs derive from.
using System;

namespace VallaLio.Seed.NLayer.Domain
{
    [Serializable]
    public class EntityAutoInc
    {
    }
}
