/*
 * Plain property bag pairing a Maquyen value with a MaLoaiAcc value.
 */
namespace DTO
{
    public class CO_CAC_QUYEN_DTO
    {
        public int Maquyen { get; set; }
        public int MaLoaiAcc { get; set; }
    }
}
