/*
 * Plain property bag pairing a MaCV with a MaThongTinTuyenDung, plus an int DuocDuyet and two
 * strings.
 */
namespace DTO
{
    public class APPLY_CV_DTO
    {
        public int MaCV { get; set; }
        public int MaThongTinTuyenDung { get; set; }
        public int DuocDuyet { get; set; }
        public string ViTriMongMuon { get; set; }
        public string MucLuongMongMuon { get; set; }
    }
}
