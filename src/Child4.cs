namespace JalsaDex
{
    /// <summary>Card side 4 (Back): the Child3 canvas with its own side hooks.</summary>
    public class Child4 : Child3
    {
        public static Child4 child4 = new Child4();

        public Child4()
        {
            Name = "Child4";
        }

        /// <summary>This side's element/undo list; callers use the name temp3.</summary>
        public Template temp3 { get { return temp2; } set { temp2 = value; } }

        protected override bool SideGridView { get { return MainForm.mainfrm.gridview4; } set { MainForm.mainfrm.gridview4 = value; } }

        protected override string SideGridType { get { return MainForm.mainfrm.gridtype4; } set { MainForm.mainfrm.gridtype4 = value; } }

        protected override Export_Side CardSide { get { return Export_Side.Back; } }
    }
}
