using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class ProvidersBLL : BaseBLL<ProvidersModel>
    {
        public ProvidersBLL() : base("Providers")
        {
        }
    }
}
