/*
 * Holds one row pairing integer Ma with its text TenLoaiNgoaiNgu.
 */
namespace DTO
{
    public class LOAI_NGOAI_NGU_THONG_DUNG_DTO
    {
        public int Ma { get; set; }
        public string TenLoaiNgoaiNgu { get; set; }
    }
}
