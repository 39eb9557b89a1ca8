using System.Linq;

namespace EditForms.Universal_UC
{
    /// <summary>
    /// The hours of the day (0 to 23) as bits of one packet field.
    /// </summary>
    public class UC_Hours_CheckBox : UC_Mask_CheckedList
    {
        public UC_Hours_CheckBox() : base(Enumerable.Range(0, 24).Select(h => h + ":00").ToArray())
        {
        }

        public bool Extended { get; set; }
        public bool Pause { get; set; }
    }
}
