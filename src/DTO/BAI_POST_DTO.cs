/*
 * Plain property bag holding Mabaipost, MaAcc, TenBaiPost and the int SoLanBaoCaoSaiPham.
 */
namespace DTO
{
    public class BAI_POST_DTO
    {
        public int Mabaipost { get; set; }
        public int MaAcc { get; set; }
        public string TenBaiPost { get; set; }
        public int SoLanBaoCaoSaiPham { get; set; }
    }
}
