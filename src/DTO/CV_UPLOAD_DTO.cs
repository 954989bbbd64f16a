/*
 * Plain property bag pairing an int Ma with a DuongDan string.
 */
namespace DTO
{
    public class CV_UPLOAD_DTO
    {
        public int Ma { get; set; }
        public string DuongDan { get; set; }
    }
}
