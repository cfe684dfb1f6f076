/*
 * Holds the payment arithmetic shared by the checkout panels. Each method is a pure function of
 * its arguments, and the balance, change and point sums are rounded through DataManager.GetRound.
 */
using System;
using VELRODEX.Core;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 结账面板（UCPayMoney、UCPaySaleOrderMoney）共用的计算
    /// </summary>
    public static class PayMoneyCalculate
    {
        /// <summary>
        /// 预填的账户扣款：账户余额够时扣应收的全部，不够时扣完余额
        /// </summary>
        public static double AccountMinus(double colMoney, double accountMoney)
        {
            // For example, a due of 80 with a balance of 50 deducts 50; a balance of 120 deducts
            // 80.
            return Math.Min(colMoney, accountMoney);
        }

        /// <summary>
        /// 扣款后的账户余额
        /// </summary>
        public static double Balance(double accountMoney, double accountMinus)
        {
            return DataManager.GetRound(accountMoney - accountMinus);
        }

        /// <summary>
        /// 本次积分：付款与应收中较小的一个，多付不多得积分
        /// </summary>
        public static double ActPoints(double payAmount, double colMoney)
        {
            // For example, paying 100 on a due of 80 earns 80 points, while paying 50 earns 50.
            return payAmount < colMoney ? payAmount : colMoney;
        }

        /// <summary>
        /// 找零：付款减应收，付得不够时为负
        /// </summary>
        public static double GiveChange(double payAmount, double colMoney)
        {
            // For example, paying 70 on a due of 80 gives -10.
            return DataManager.GetRound(payAmount - colMoney);
        }

        /// <summary>
        /// 现积分：原积分加本次积分
        /// </summary>
        public static double NewPoints(double pointsAmount, double actPoints)
        {
            return DataManager.GetRound(pointsAmount + actPoints);
        }
    }
}
