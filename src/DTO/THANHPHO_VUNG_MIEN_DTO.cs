/*
 * Holds one row pairing the integer MaThanhPho with its TenThanhPho.
 */
namespace DTO
{
    public class THANHPHO_VUNG_MIEN_DTO
    {
        public int MaThanhPho { get; set; }
        public string TenThanhPho { get; set; }
    }
}
