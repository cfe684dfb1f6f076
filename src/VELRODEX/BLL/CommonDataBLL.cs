using System;
using System.Collections.Generic;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 一种类型的公共数据（CommonData 中 DataType 为该类型名称的行）
    /// </summary>
    public class CommonDataBLL : BaseBLL<CommonDataModel>
    {
        /// <summary>
        /// 各类型的取值（FValue）存放在哪些表的哪些列（"表.列"）；新增这样的表时在此登记
        /// </summary>
        public static readonly Dictionary<CommonDataTypes, List<string>> UsedIn = new Dictionary<CommonDataTypes, List<string>>
        {
            { CommonDataTypes.PurchaseCostType, new List<string> { "V_PurchaseCost.PurchaseCostTypeID" } },
            { CommonDataTypes.SaleCostType, new List<string> { "V_SaleCost.PurchaseCostTypeID" } },
            { CommonDataTypes.PayMonth, new List<string> { "PayCost.PayTypeID", "PaySaleOrderDetail.PayTypeID" } },
            { CommonDataTypes.GoodsQuality, new List<string> { "PurchaseInStockDetail.QualityID", "SaleOutStockDetail.QualityID", "M_SaleOrderReturn_Detail.ReturnGoodsQualityID" } },
            { CommonDataTypes.MemberType, new List<string> { "Members.MemberTypeID" } },
            { CommonDataTypes.Unit, new List<string> { "Goods.UnitID" } },
            { CommonDataTypes.GoodsType, new List<string> { "Goods.GoodsTypeID" } },
            { CommonDataTypes.Brand, new List<string> { "Goods.BrandID" } },
            { CommonDataTypes.Color, new List<string> { "Goods.ColorID" } },
            { CommonDataTypes.Origin, new List<string> { "Goods.OriginID" } },
            { CommonDataTypes.SerialNumber, new List<string> { "Goods.SerialNumberID" } },
        };

        private readonly CommonDataTypes _type;

        public CommonDataBLL(CommonDataTypes type) : base(DBTables.CommonData.ToString())
        {
            _type = type;
        }

        /// <summary>
        /// 类型的中文名称
        /// </summary>
        public string GetRemark()
        {
            switch (_type)
            {
                case CommonDataTypes.Unit: return "计量单位";
                case CommonDataTypes.PayMonth: return "付款方式";
                case CommonDataTypes.GoodsQuality: return "商品品质";
                case CommonDataTypes.PurchaseCostType: return "进货费用类型";
                case CommonDataTypes.SaleCostType: return "销售费用类型";
                case CommonDataTypes.MemberType: return "会员类型";
                case CommonDataTypes.GoodsType: return "商品类别";
                case CommonDataTypes.Brand: return "品牌";
                case CommonDataTypes.Color: return "颜色";
                case CommonDataTypes.Origin: return "产地";
                case CommonDataTypes.SerialNumber: return "系列";
                default: return _type.ToString();
            }
        }

        /// <summary>
        /// 该类型的最大取值（含已删除的，取值不重复使用）；没有数据时为 0
        /// </summary>
        public int GetMaxValue()
        {
            return Max("FValue");
        }

        public int GetNewValue()
        {
            return Max("FValue") + 1;
        }

        public int GetNewIndex()
        {
            return Max("RIndex") + 1;
        }

        private int Max(string column)
        {
            return Convert.ToInt32(DBHelper.Scalar("select coalesce(max(" + column + "),0) from " + _table + " where DataType=@p0", _type.ToString()));
        }

        /// <summary>
        /// 该类型中未停用、未删除的数据，按 RIndex 排序
        /// </summary>
        public new DataTable GetDataWithOutLock()
        {
            return DBHelper.Query("select * from " + _table + " where IsLock=0 and IsDel=0 and DataType=@p0 order by RIndex,ID", _type.ToString());
        }

        /// <summary>
        /// 取值是否已被其他表使用
        /// </summary>
        public bool IsBeUsed(int fValue)
        {
            List<string> columns;
            if (!UsedIn.TryGetValue(_type, out columns))
                return false;
            foreach (string tableColumn in columns)
            {
                string[] tc = tableColumn.Split('.');
                if (Convert.ToInt32(DBHelper.Scalar("select count(*) from " + tc[0] + " where " + tc[1] + "=@p0", fValue)) > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 新增一条数据，取值和顺序取该类型的下一个
        /// </summary>
        public ExecuteInfo Insert(string name, string remark, Is isLock, int userID, string userName)
        {
            var model = new CommonDataModel
            {
                FNo = "",
                FName = name,
                FValue = GetNewValue(),
                DataType = _type.ToString(),
                RIndex = GetNewIndex(),
                IsLock = isLock == Is.Yes ? 1 : 0,
                IsLockText = isLock == Is.Yes ? "是" : "否",
                Remark = remark,
                AddUserID = userID,
                AddUserName = userName,
                AddTime = BossDateTime.Now,
                UpdateUserID = userID,
                UpdateUserName = userName,
                UpdateTime = BossDateTime.Now
            };
            return Insert(model);
        }

        /// <summary>
        /// 修改窗体所编辑的字段；FNo 为 null 时不改
        /// </summary>
        public new ExecuteInfo Update(CommonDataModel model)
        {
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set FName=@p0,FNo=coalesce(@p1,FNo),IsLock=@p2,IsLockText=@p3,Remark=@p4,"
                    + "UpdateUserID=@p5,UpdateUserName=@p6,UpdateTime=@p7 where ID=@p8",
                    model.FName, model.FNo, model.IsLock, model.IsLockText, model.Remark ?? "",
                    model.UpdateUserID, model.UpdateUserName, model.UpdateTime, model.ID)
            });
        }
    }
}
