/*
 * Data access for the PayCost table; all of its behavior comes from BaseBLL with that table name.
 */
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 费用付款表 PayCost
    /// </summary>
    public class PayCostBLL : BaseBLL<PayCostModel>
    {
        public PayCostBLL() : base(DBTables.PayCost.ToString())
        {
        }
    }
}
