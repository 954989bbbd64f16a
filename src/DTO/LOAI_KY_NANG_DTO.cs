/*
 * Holds one row pairing the integer Ma with its text TenLoaiKyNang.
 */
namespace DTO
{
    public class LOAI_KY_NANG_DTO
    {
        public int Ma { get; set; }
        public string TenLoaiKyNang { get; set; }
    }
}
