/*
 * Holds one row pairing integer Ma with its text TenLoaiHinhCongViec.
 */
namespace DTO
{
    public class LOAI_HINH_CONG_VIEC_DTO
    {
        public int Ma { get; set; }
        public string TenLoaiHinhCongViec { get; set; }
    }
}
