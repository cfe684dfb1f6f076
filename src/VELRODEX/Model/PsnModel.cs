/*
 * Minimal staff record: number, name, and int lock and delete flags.
 */
namespace VELRODEX.Model
{
    /// <summary>
    /// 职员
    /// </summary>
    public class PsnModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string FName { get; set; }

        public int IsLock { get; set; }

        public int IsDel { get; set; }
    }
}
