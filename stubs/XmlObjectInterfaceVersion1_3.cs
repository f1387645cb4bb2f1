// Stand-in for the maker's library SelvoVan.XmlObjectInterfaceVersion1_3, which no registry serves:
// only the members this project uses.
using System;

namespace SelvoVan.XmlObjectInterfaceVersion1_3
{
    public interface IUniqueObject
    {
        Guid UniqueId { get; }
    }
}
