/*
 * One setting row: integer code, a name, and its value kept as text.
 */
namespace DTO
{
    public class THAMSO_DTO
    {
        public int MaThamSo { get; set; }
        public string TenThamSo { get; set; }
        public string GiaTri { get; set; }
    }
}
