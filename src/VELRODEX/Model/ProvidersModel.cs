/*
 * Provider master record as plain properties, including two money totals stored on the row rather
 * than computed by this class.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 供应商；进货金额和退货金额为合计，由进货和退货单据更新
    /// </summary>
    public class ProvidersModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string FName { get; set; }

        public string LinkMan { get; set; }

        public string Tel { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Address { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Stored aggregates: this class never recalculates them, so they are only as current as
        /// the last bill that updated them.
        /// </summary>
        public decimal PurchaseMoneyAmount { get; set; }

        public decimal PurchaseReturnMoneyAmount { get; set; }

        public int IsDel { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }
}
