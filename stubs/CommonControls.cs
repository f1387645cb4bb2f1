// Stand-in for the maker's library SelvoVan.CommonControls, which no registry serves:
// only the members this project calls.
using SelvoVan.CommonClasses;

namespace SelvoVan.CommonControls
{
    public interface ISettingsChangeSourceControl
    {
        event SettingsChangedEvent OnSettingsChanged;
    }
}
