namespace JalsaDex
{
    /// <summary>Card side 2 (Inside Left): the Child3 canvas with its own side hooks.</summary>
    public class Child2 : Child3
    {
        public static Child2 child2 = new Child2();

        public Child2()
        {
            Name = "Child2";
        }

        /// <summary>This side's element/undo list; callers use the name temp1.</summary>
        public Template temp1 { get { return temp2; } set { temp2 = value; } }

        protected override bool SideGridView { get { return MainForm.mainfrm.gridview2; } set { MainForm.mainfrm.gridview2 = value; } }

        protected override string SideGridType { get { return MainForm.mainfrm.gridtype2; } set { MainForm.mainfrm.gridtype2 = value; } }

        protected override Export_Side CardSide { get { return Export_Side.Inner_Left; } }
    }
}
