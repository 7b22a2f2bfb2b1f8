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

        private void InitializeComponent()
        {
            tab1 = Factory.CreateRibbonTab();
            group1 = Factory.CreateRibbonGroup();
            buttonNewSheet = Factory.CreateRibbonButton();
            btnAddObject = Factory.CreateRibbonButton();
            btnAddSubject = Factory.CreateRibbonButton();
            btnAddComposition = Factory.CreateRibbonButton();
            btnAddProhibit = Factory.CreateRibbonButton();
            btnAddOptionalItem = Factory.CreateRibbonButton();
            btnLineSpacingGrow = Factory.CreateRibbonButton();
            btnLineSpacingShrink = Factory.CreateRibbonButton();
            btnReset = Factory.CreateRibbonButton();
            tab1.Groups.Add(group1);
            group1.Items.Add(buttonNewSheet);
            group1.Items.Add(btnAddObject);
            group1.Items.Add(btnAddSubject);
            group1.Items.Add(btnAddComposition);
            group1.Items.Add(btnAddProhibit);
            group1.Items.Add(btnAddOptionalItem);
            group1.Items.Add(btnLineSpacingGrow);
            group1.Items.Add(btnLineSpacingShrink);
            group1.Items.Add(btnReset);
            buttonNewSheet.Label = "新建答题卡";
            buttonNewSheet.Click += buttonNewSheet_Click;
            btnAddObject.Label = "客观题";
            btnAddObject.Click += btnAddObject_Click;
            btnAddSubject.Label = "主观题";
            btnAddSubject.Click += btnAddSubject_Click;
            btnAddComposition.Label = "作文";
            btnAddComposition.Click += btnAddComposition_Click;
            btnAddProhibit.Label = "禁止作答区";
            btnAddProhibit.Click += btnAddProhibit_Click;
            btnAddOptionalItem.Label = "选做题";
            btnAddOptionalItem.Click += btnAddOptionalItem_Click;
            btnLineSpacingGrow.Label = "增大行距";
            btnLineSpacingGrow.Click += btnLineSpacingGrow_Click;
            btnLineSpacingShrink.Label = "减小行距";
            btnLineSpacingShrink.Click += btnLineSpacingShrink_Click;
            btnReset.Label = "重置";
            btnReset.Click += btnReset_Click;
            Tabs.Add(tab1);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonNewSheet;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddObject;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddSubject;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddComposition;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddProhibit;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddOptionalItem;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLineSpacingGrow;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLineSpacingShrink;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnReset;
    }
}
