// Stand-in for the maker's library SelvoVan.CommonNetworking, which no registry serves:
// only the types this project names.
namespace SelvoVan.CommonNetworking
{
    public class UserCredentials
    {
    }

    public delegate void ReceivedServerValidationStatus(bool validated, string status);
}
