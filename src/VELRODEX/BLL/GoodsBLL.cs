using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class GoodsBLL : BaseBLL<GoodsModel>
    {
        public GoodsBLL() : base("Goods")
        {
        }
    }
}
