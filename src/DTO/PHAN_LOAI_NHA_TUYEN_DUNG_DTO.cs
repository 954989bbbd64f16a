/*
 * Pairs the integer MaLoaiNhaTuyenDung with its text TenLoaiNhaTuyenDung.
 */
namespace DTO
{
    public class PHAN_LOAI_NHA_TUYEN_DUNG_DTO
    {
        public int MaLoaiNhaTuyenDung { get; set; }
        public string TenLoaiNhaTuyenDung { get; set; }
    }
}
