/*
 * Hosts the visual editor for a function flow: each FuncUnitBase in myConfig.UnitsConfig is shown
 * as a UclFuncUnit child control placed on a grid of 170 by 100 pixel cells. InitNewFlow and
 * LoadNewFlow rebuild the children from a fresh or caller-supplied configuration. AddNewUnit and
 * DeleteSelectedUnit keep the controls and myConfig in step, and Save writes myConfig to an XML
 * file. OnPaint draws a guide grid, then an arrow from each unit, for each of its End codes, to
 * the unit whose Start equals that code. The loops cast every child to UclFuncUnit, so the panel
 * expects no other child controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 功能单元流程面板
    /// </summary>
    public class UclFuncUnitPanel : Panel
    {
        /// <summary>
        /// Filled in InitializeComponent from resources; index 0 is the start image, 1 the end
        /// image and 2 the ordinary unit image, and a unit's ImageKey is used as the index.
        /// </summary>
        public ImageList myImageList;

        /// <summary>
        /// Replaced by InitNewFlow; a caller must assign it before LoadNewFlow, which only displays
        /// what it already holds.
        /// </summary>
        public BaseFuncFlowConfig myConfig = new BaseFuncFlowConfig();

        /// <summary>
        /// Owned container; the image list is created inside it, so disposing it also releases the
        /// images.
        /// </summary>
        private IContainer components = null;

        public UclFuncUnitPanel()
        {
            InitializeComponent();
        }

        public UclFuncUnitPanel(IContainer container)
        {
            /// Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
        }

        #region 装载流程后续处理

        /// <summary>
        /// 初始化新流程
        /// </summary>
        public void InitNewFlow()
        {
            //清空单元信息
            for (int i = Controls.Count - 1; i >= 0; i--) Controls[i].Dispose();
            // The loop above disposes children from the last index down, because disposing a child
            // removes it from Controls and would shift later indices; Clear then empties whatever
            // remains.
            Controls.Clear();
            //创建新流程
            myConfig = new BaseFuncFlowConfig();
            // A new flow gets a fresh GUID as its ID and starts with exactly one start unit and
            // one end unit.
            myConfig.FlowConfig.ID = Guid.NewGuid().ToString();
            myConfig.FlowConfig.Caption = "新建功能流程";

            //显示开始单元
            UclFuncUnit uclStart = new UclFuncUnit();
            //配置开始信息
            uclStart.myUnitBase = GetStartUnit();
            uclStart.BackgroundImage = myImageList.Images[0];
            // The start unit sits at grid cell (0,1), which GetUnitRealLocation turns into pixel
            // (0,125).
            uclStart.Location = GetUnitRealLocation(uclStart.myUnitBase.Location);
            myConfig.UnitsConfig.Add(uclStart.myUnitBase);
            //加入到流程面板中
            Controls.Add(uclStart);

            //显示结束单元
            UclFuncUnit uclEnd = new UclFuncUnit();
            //配置结束信息
            uclEnd.myUnitBase = GetEndUnit();
            // Grid cell (1,1) of the end unit becomes pixel (170,125), one column to the right of
            // the start unit.
            uclEnd.BackgroundImage = myImageList.Images[1];
            uclEnd.Location = GetUnitRealLocation(uclEnd.myUnitBase.Location);
            myConfig.UnitsConfig.Add(uclEnd.myUnitBase);
            //加入到流程面板中
            Controls.Add(uclEnd);

            //重绘
            Refresh();
        }

        /// <summary>
        /// 装载新流程
        /// </summary>
        public void LoadNewFlow()
        {
            //清空单元信息
            for (int i = Controls.Count - 1; i >= 0; i--) Controls[i].Dispose();
            Controls.Clear();

            //显示功能单元
            UclFuncUnit uclUnit;
            // Creates one control per configured unit, in configuration order; an ImageKey outside
            // the image list's range throws.
            foreach (FuncUnitBase fub in myConfig.UnitsConfig)
            {
                uclUnit = new UclFuncUnit();

                //配置开始信息
                uclUnit.myUnitBase = fub;
                uclUnit.BackgroundImage = myImageList.Images[fub.ImageKey];
                uclUnit.Location = GetUnitRealLocation(fub.Location);

                //加入到流程面板中
                Controls.Add(uclUnit);
            }

            //重绘
            Refresh();
        }
        #endregion

        #region 流程图编辑后续处理

        /// <summary>
        /// 添加功能单元
        /// </summary>
        /// <param name="fub">功能单元配置</param>
        public void AddNewUnit(FuncUnitBase fub)
        {
            //重新配置ID
            fub.ID = GetNewUnitID();

            //显示功能单元
            UclFuncUnit uclUnit = new UclFuncUnit();

            //配置开始信息
            uclUnit.myUnitBase = fub;
            // The ID was assigned from the existing controls before this control is added, so the
            // new unit is not counted in its own numbering.
            uclUnit.BackgroundImage = myImageList.Images[fub.ImageKey];
            uclUnit.Location = GetUnitRealLocation(fub.Location);

            //加入到流程面板中
            Controls.Add(uclUnit);
            //保存配置信息
            myConfig.UnitsConfig.Add(fub);
            //重绘
            Refresh();
        }

        /// <summary>
        /// 删除选中单元
        /// </summary>
        public void DeleteSelectedUnit()
        {
            // End units stay even when selected; every other selected unit is removed from
            // myConfig by its ID and from the panel.
            foreach (UclFuncUnit control in Controls)
            {
                if (control.CurrSelect)
                {
                    if (control.myUnitBase.Type == EFuncUnitType.End)
                    {
                        continue;
                    }
                    //删除配置信息
                    myConfig.RemoveUnit(control.myUnitBase.ID);
                    //在界面上删除该单元
                    Controls.Remove(control);
                    control.Dispose();
                }
            }
            //重绘
            Refresh();
        }

        /// <summary>
        /// 保存我的配置到制定路径下的文件
        /// </summary>
        /// <param name="path">文件存储路径</param>
        public void Save(string path)
        {
            //创建配置信息
            XmlDocument xDoc = new XmlDocument();
            // The document is built as a string: a FuncFlow root, one Flow element with the flow's
            // ID, caption and description, and a Units element with one Unit element per
            // configured unit; captions and descriptions go through SecurityElement.Escape so
            // characters such as < and & stay valid XML.
            string xml = "";
            xml += "<FuncFlow>";
            xml += string.Format("<Flow ID=\"{0}\" Caption=\"{1}\" Description=\"{2}\"/>", 
                myConfig.FlowConfig.ID, SecurityElement.Escape(myConfig.FlowConfig.Caption), SecurityElement.Escape(myConfig.FlowConfig.Description));
            xml += "<Units>";
            foreach (FuncUnitBase fub in myConfig.UnitsConfig)
            {
                // End codes are joined by GetEndString, and Location is written as grid cell
                // coordinates, not pixels.
                xml += string.Format("<Unit ID=\"{0}\" Caption=\"{1}\" Description=\"{2}\" Start=\"{3}\" End=\"{4}\" X=\"{5}\" Y=\"{6}\" Type=\"{7}\" ImageKey=\"{8}\" AssemblyName=\"{9}\" ClassName=\"{10}\"/>",
                    fub.ID, SecurityElement.Escape(fub.Caption), SecurityElement.Escape(fub.Description), fub.Start.ToString(), GetEndString(fub.End), fub.Location.X, fub.Location.Y, fub.Type.ToString(), fub.ImageKey.ToString(), fub.AssemblyName, fub.ClassName);
            }
            xml += "</Units>";
            xml += "</FuncFlow>";
            // LoadXml parses the assembled string before anything is written, so text that is not
            // well-formed throws here and no file is saved.
            xDoc.LoadXml(xml);
            //保存文件
            xDoc.Save(path);
            MessageBox.Show("保存成功！");
        }
        #endregion

        #region 重绘连线

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Guide grid: dashed vertical lines every 170 pixels from x=170 while inside the
            // width, each 300 pixels tall, plus horizontal lines at y=100 and y=200 across the
            // full width.
            Pen pen = new Pen(Color.LightSkyBlue);
            pen.DashStyle = DashStyle.DashDot;
            for (int i = 1; i * 170 < Width; i++)
            {
                g.DrawLine(pen, new Point(170 * i, 0), new Point(170 * i, 300));
            }
            g.DrawLine(pen, new Point(0, 100), new Point(Width, 100));
            g.DrawLine(pen, new Point(0, 200), new Point(Width, 200));
            for (int k = 0; k < 2; k++)
            {
                for (int j = 0; j < 5; j++)
                {
                    g.DrawLine(pen, new Point(0, 20 * j + 200 * k), new Point(170, 20 * j + 200 * k));
                }
                for (int j = 0; j < 5; j++)
                {
                    g.DrawLine(pen, new Point(34 * j, 200 * k), new Point(34 * j, 100 + 200 * k));
                }
            }
            pen.Dispose();

            //绘制单元间的连接线
            Pen p = new Pen(Color.Blue, 2);
            // When GetRealUnitCount is 2, one arrow is drawn from the Start-type control to the
            // End-type control, as in a flow built by InitNewFlow.
            if (GetRealUnitCount() == 2)
            {
                Point pStart = GetLineStartPoint(GetUnitByType(EFuncUnitType.Start).myUnitBase.Location);
                Point pEnd = GetLineEndPoint(GetUnitByType(EFuncUnitType.End).myUnitBase.Location);
                DrawArrow(g, p, pStart, pEnd);
            }
            else
            {
                foreach (UclFuncUnit control in Controls)
                {
                    // Only Unit-type controls in column 0 are skipped; a Start unit in column 0
                    // still draws its arrows.
                    if (control.myUnitBase.Type == EFuncUnitType.Unit && control.myUnitBase.Location.X == 0)
                        continue;//忽略删除中的单元
                    foreach (int end in control.myUnitBase.End)
                    {
                        // Each End code draws an arrow to the first non-Start control whose Start
                        // equals it, and codes with no match are skipped. Example: a unit at cell
                        // (0,1) linked to one at (1,1) gives a line from (120,150) to (170,150).
                        UclFuncUnit unit = GetUnitByStart(end);
                        if (unit == null) continue;
                        Point start = GetLineStartPoint(control.myUnitBase.Location);
                        Point stop = GetLineEndPoint(unit.myUnitBase.Location);
                        DrawArrow(g, p, start, stop);
                    }
                }
            }
            p.Dispose();
            // The Graphics belongs to the paint event, so base.OnPaint gets it undisposed.
            base.OnPaint(e);
        }
        /// <summary>
        /// 绘制带箭头的线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="p"></param>
        /// <param name="pStart"></param>
        /// <param name="pEnd"></param>
        private void DrawArrow(Graphics g, Pen p, Point pStart, Point pEnd)
        {
            // The two short strokes run from the tip back to the left, 5 pixels up and 5 down, so
            // the head points correctly only for arrows that run left to right.
            g.DrawLine(p, pStart, pEnd);
            g.DrawLine(p, pEnd, new Point(pEnd.X - 5, pEnd.Y - 5));
            g.DrawLine(p, pEnd, new Point(pEnd.X - 5, pEnd.Y + 5));
        }
        #endregion

        /// <summary>
        /// 得到开始单元对象
        /// </summary>
        /// <returns>开始单元对象</returns>
        private FuncUnitBase GetStartUnit()
        {
            FuncUnitBase Start = new FuncUnitBase();
            Start.ID = "U0001";
            Start.Caption = "开始";
            Start.Description = "流程开始";
            Start.Start = 0;
            Start.End = new List<int> { 0 };
            Start.Type = EFuncUnitType.Start;
            Start.Location = new Point(0, 1);
            Start.ImageKey = 0;
            return Start;
        }

        /// <summary>
        /// 得到结束单元对象
        /// </summary>
        /// <returns>结束单元对象</returns>
        private FuncUnitBase GetEndUnit()
        {
            FuncUnitBase End = new FuncUnitBase();
            End.ID = "U0002";
            End.Caption = "结束";
            End.Description = "流程结束";
            End.Start = 100;
            End.End = new List<int> { 100 };
            End.Type = EFuncUnitType.End;
            End.Location = new Point(1, 1);
            End.ImageKey = 1;
            return End;
        }
        /// <summary>
        /// 得到下一个功能单元ID
        /// </summary>
        /// <returns></returns>
        private string GetNewUnitID()
        {
            // Takes the largest number in characters 1 to 4 of the current controls' IDs, starting
            // from 1, and adds one only when that maximum exceeds 1. Example: U0001 and U0002 give
            // 2, which becomes U0003. An ID shorter than five characters, or with non-digits in
            // that range, throws.
            int e = 1;
            int value = 0;
            foreach (UclFuncUnit control in Controls)
            {
                value = Convert.ToInt16(control.myUnitBase.ID.Substring(1, 4));
                if (value > e) e = value;
            }
            if (e > 1) e++;
            return "U" + e.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// 根据类型得到对应的功能单元UI
        /// </summary>
        /// <param name="type">功能单元类型</param>
        /// <returns></returns>
        private UclFuncUnit GetUnitByType(EFuncUnitType type)
        {
            // Returns the first control of the given type, or null when none is present.
            foreach (UclFuncUnit uclU in Controls)
            {
                if (uclU.myUnitBase.Type == type) return uclU;
            }
            return null;
        }

        /// <summary>
        /// 根据Start得到对应的功能单元UI
        /// </summary>
        /// <param name="i">起点代码</param>
        /// <returns></returns>
        private UclFuncUnit GetUnitByStart(int i)
        {
            // Works like the flow runner's lookup by Start code, but over the panel's controls;
            // Start-type controls are skipped.
            foreach (UclFuncUnit uclU in Controls)
            {
                if (uclU.myUnitBase.Type == EFuncUnitType.Start) continue;//开始节点不能够作为结束
                if (uclU.myUnitBase.Start == i)
                    return uclU;
            }
            return null;
        }

        /// <summary>
        /// 得到实际单元数量
        /// </summary>
        /// <returns></returns>
        private int GetRealUnitCount()
        {
            // Counts Start-type controls and every control outside grid column 0; a new flow's
            // start at (0,1) and end at (1,1) give 2.
            int count = 0;
            foreach (UclFuncUnit control in Controls)
            {
                if (control.myUnitBase.Type == EFuncUnitType.Start ||
                    control.myUnitBase.Location.X != 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 得到连接线的起点坐标
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        private Point GetLineStartPoint(Point pt)
        {
            // Anchor near the right of a cell, 50 pixels before the next column and at mid-height.
            // Example: cell (0,1) gives (120,150).
            return new Point()
            {
                X = (pt.X + 1) * 170 - 50,
                Y = pt.Y * 100 + 50
            };
        }
        /// <summary>
        /// 得到连接线的尾端坐标
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        private Point GetLineEndPoint(Point pt)
        {
            // Left edge of the target cell at the same mid-height, so arrows between cells in one
            // row are horizontal. Example: cell (1,1) gives (170,150).
            return new Point()
            {
                X = pt.X * 170,
                Y = pt.Y * 100 + 50
            };
        }

        /// <summary>
        /// 得到功能单元的绘制坐标
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private Point GetUnitRealLocation(Point point)
        {
            // Converts a grid cell to the control's top-left pixel, 25 pixels down inside the
            // 100-pixel row. Example: cell (2,0) gives (340,25).
            return new Point()
            {
                X = 170 * point.X,
                Y = 100 * point.Y + 25
            };
        }


        /// <summary>
        /// 转换外键值
        /// </summary>
        /// <param name="end"></param>
        /// <returns></returns>
        private string GetEndString(List<int> end)
        {
            // Joins codes with '@' and trims the trailing separator: {3,5} gives "3@5", and an
            // empty list gives an empty string.
            string str = "";
            foreach (int i in end)
            {
                str += i.ToString() + "@";
            }
            if (str.EndsWith("@"))
            {
                str = str.Substring(0, str.Length - 1);
            }
            return str;
        }

        /// <summary>
        /// Disposing components also releases the image list created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the image strip from the panel's resources and names the three images; InitNewFlow
        /// and each unit's ImageKey rely on this index order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UclFuncUnitPanel));
            myImageList = new ImageList(components);
            SuspendLayout();
            myImageList.ImageStream = (ImageListStreamer)resources.GetObject("myImageList.ImageStream");
            myImageList.TransparentColor = Color.Transparent;
            myImageList.Images.SetKeyName(0, "FuncUnitStart.jpg");
            myImageList.Images.SetKeyName(1, "FuncUnitEnd.jpg");
            myImageList.Images.SetKeyName(2, "FuncUnitUnit.jpg");
            ResumeLayout(false);
        }
    }
}
