namespace EditForms.Universal_UC
{
    /// <summary>
    /// What a discount applies to, as bits of one packet field.
    /// </summary>
    public class UC_TargetDiscount : UC_Mask_CheckedList
    {
        public UC_TargetDiscount() : base(new[] { "Towar", "Grupa towarowa", "Paragon" })
        {
        }
    }
}
