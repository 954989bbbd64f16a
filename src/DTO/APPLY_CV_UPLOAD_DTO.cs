/*
 * Plain property bag linking MaCVUpload to MaThongTinTuyenDung, with an int DuocDuyet.
 */
namespace DTO
{
    public class APPLY_CV_UPLOAD_DTO
    {
        public int MaCVUpload { get; set; }
        public int MaThongTinTuyenDung { get; set; }
        public int DuocDuyet { get; set; }
    }
}
