/*
 * Plain property bag of three ints and a TenCongTy string.
 */
namespace DTO
{
    public class CONG_TY_TUYEN_DUNG_DTO
    {
        public int Macongty { get; set; }
        public int Maaccount { get; set; }
        public int Maloainhatuyendung { get; set; }
        public string TenCongTy { get; set; }
    }
}
