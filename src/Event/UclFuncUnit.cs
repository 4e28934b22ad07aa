/*
 * A PictureBox that stands for one function unit on a grid of cells 170 pixels wide and 100 high
 * inside its parent. Mouse down shows the unit's FuncUnitBase in the property grid of the
 * FrmFuncFlowSet three parents up. Left mouse up snaps the unit to the cell under the cursor after
 * checking the cell is free and in range. CurrSelect keeps selection to one unit among its
 * siblings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Core.Dev.ComponentLibrary.Event
{
    [Serializable]
    public partial class UclFuncUnit : PictureBox
    {
        public UclFuncUnit()
        {
            InitializeComponent();
        }
        //功能单元
        public FuncUnitBase myUnitBase = new FuncUnitBase(); 

        bool _currSelect = false;//被选中

        //特殊属性
        public bool CurrSelect
        {
            get { return _currSelect; }
            // Setting true clears every sibling; those false sets only drop their border, so
            // nothing cascades.
            set
            {
                _currSelect = value;
                if (value)
                {
                    foreach (UclFuncUnit obj in this.Parent.Controls)
                    {
                        if (obj != this) 
                            obj.CurrSelect = false;
                    }
                    //默认属性
                    this.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    //默认属性
                    this.BorderStyle = BorderStyle.None; 
                }
            }
        }

        Point mouse_offset; //记录当前的位置
         
        private void UclFuncUnit_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
            if (e.Button == MouseButtons.Left)
            {
                (this.Parent.Parent.Parent as FrmFuncFlowSet).myPropertyGrid.SelectedObject = myUnitBase;
            }
        }

        private void UclFuncUnit_MouseUp(object sender, MouseEventArgs e)
        {
            // Start units never move or get selected on mouse up.
            if (myUnitBase.Type == EFuncUnitType.Start) return;

            if (e.Button == MouseButtons.Left)
            {
                this.CurrSelect = true;

                //列采用170像素，行采用100像素
                Point pMonitor = Control.MousePosition;
                pMonitor = ((Control)sender).Parent.PointToClient(pMonitor);

                // A client point of (350, 130) gives column 2, row 1.
                int x = pMonitor.X /170;
                int y = pMonitor.Y / 100;

                if (x == 0 && myUnitBase.Type == EFuncUnitType.End) x = 1; //结束单元不能放在第一列

                Point p = new Point(x, y);

                // Dropping on its own cell changes nothing.
                if (myUnitBase.Location == p)
                    return;

                if (!IfEmpty(p))
                {
                    MessageBox.Show("该单元格上已有其它单元！");
                    return;
                }

                // Only rows 0 to 2 and columns from 0 are allowed. The occupied check above runs first.
                if (y > 2 || x < 0 || y < 0)
                {
                    MessageBox.Show("超出范围！");
                    return;
                }
                else
                {
                    // Widens the parent until the column fits; column 3 needs 680 pixels.
                    if ((x + 1) * 170 > this.Parent.Width)
                    {
                        this.Parent.Width = (x + 1) * 170; 
                    }

                    myUnitBase.Location = p;

                    // Cell (2, 1) is placed at pixel (340, 125), 25 pixels below the row top.
                    this.Location = new Point(x * 170, y * 100+25);

                    this.Parent.Refresh();
                }
            }
        }


        /// <summary>
        /// Compares grid cells, not pixel positions, against every sibling unit.
        /// </summary>
        private bool IfEmpty(Point p)
        {
            foreach (UclFuncUnit obj in this.Parent.Controls)
            {
               if (obj.myUnitBase.Location == p) return false;
            }

            return true;
        }
    }
}
