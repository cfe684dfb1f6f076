using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public static class GetCommonDataTypeBLL
    {
        public static CommonDataBLL GetBLLByName(CommonDataTypes type)
        {
            return new CommonDataBLL(type);
        }
    }
}
