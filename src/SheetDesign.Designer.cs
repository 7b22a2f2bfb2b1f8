namespace SheetDesign
{
    partial class SheetDesign : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public SheetDesign()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonNewSheet;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddObject;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddSubject;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddComposition;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddProhibit;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddOptionalItem;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFontGrow;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFontShrink;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnReset;
    }
}
