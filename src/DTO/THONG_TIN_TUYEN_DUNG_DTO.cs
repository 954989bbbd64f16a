/*
 * Carries one THONG_TIN_TUYEN_DUNG row; THONG_TIN_TUYEN_DUNG_DAO binds these properties to SQL in
 * the order they are declared here.
 */
namespace DTO
{
    public class THONG_TIN_TUYEN_DUNG_DTO
    {
        public int MaThongTinTuyenDung { get; set; }
        public string TieuDe { get; set; }
        public int MaNganhNghe { get; set; }
        public int MaThanhPho { get; set; }
        public int MaCapBac { get; set; }
        public int Luong { get; set; }
    }
}
