namespace EditForms.Forms
{
    /// <summary>
    /// The articles for models that keep only the basic article fields.
    /// </summary>
    public class UC_Edit_PLU_small : UC_Edit_PLU
    {
        public UC_Edit_PLU_small() : base(new[] { "Index", "Name", "EAN", "Price", "PTU", "Unit" })
        {
        }
    }
}
