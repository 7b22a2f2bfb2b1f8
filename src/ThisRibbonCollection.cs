/*
 * Exposes the SheetDesign ribbon instance through GetRibbon.
 */
namespace SheetDesign
{
    partial class ThisRibbonCollection
    {
        internal SheetDesign SheetDesign
        {
            get { return this.GetRibbon<SheetDesign>(); }
        }
    }
}
