/*
 * Plain property bag pairing an int Ma with a HoTen string.
 */
namespace DTO
{
    public class JOBSEEKER_DTO
    {
        public int Ma { get; set; }
        public string HoTen { get; set; }
    }
}
