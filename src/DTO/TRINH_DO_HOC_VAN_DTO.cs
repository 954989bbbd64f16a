/*
 * Holds one row pairing the integer MaHocVan with its text TenHocVan.
 */
namespace DTO
{
    public class TRINH_DO_HOC_VAN_DTO
    {
        public int MaHocVan { get; set; }
        public string TenHocVan { get; set; }
    }
}
