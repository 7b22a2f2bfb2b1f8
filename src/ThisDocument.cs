/*
 * Stores the factory, the document itself and a ribbon collection built from the factory's ribbon
 * factory in Globals, where the dialogs read them.
 */
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Tools.Word;

namespace SheetDesign
{
    partial class ThisDocument : DocumentBase
    {
        public ThisDocument(Factory factory)
        {
            Globals.Factory = factory;
            Globals.ThisDocument = this;
            Globals.Ribbons = new ThisRibbonCollection(factory.GetRibbonFactory());
        }
    }

    static class Globals
    {
        internal static Factory Factory;
        internal static ThisDocument ThisDocument;
        internal static ThisRibbonCollection Ribbons;
    }

    partial class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory) : base(factory) { }
    }
}
