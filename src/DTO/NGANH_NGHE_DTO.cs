/*
 * Holds one row pairing the integer Ma with its text TenNganhNghe.
 */
namespace DTO
{
    public class NGANH_NGHE_DTO
    {
        public int Ma { get; set; }
        public string TenNganhNghe { get; set; }
    }
}
