/*
 * Holds one row pairing the integer Macapbac with its text LoaiCapBac.
 */
namespace DTO
{
    public class CAP_BAC_DTO
    {
        public int Macapbac { get; set; }
        public string LoaiCapBac { get; set; }
    }
}
