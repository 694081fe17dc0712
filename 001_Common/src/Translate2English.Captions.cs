/*
 * Replaces the Chinese display text of a Windows Forms control tree with English, in place, by
 * exact string lookup. The constructor first matches the given control's own Text against a table
 * of window and container captions. It then walks the direct children and matches each Label,
 * Button, CheckBox, RadioButton or GroupBox against a table for that exact type. Any child that
 * holds controls of its own is handed to a new instance, so the walk reaches every nested control
 * depth-first. No state is kept between calls; the only effect is on Text properties, and text
 * found in no table stays as it is.
 */
namespace Common
{
  public partial class Translate2English
  {       
    /// <summary>
    /// The constructor is used only for its side effects: creating the object rewrites the Text of
    /// parent and all its descendants, and the instance itself holds no fields. It is typically
    /// given a form or dialog, so that the window title and every caption inside it are converted
    /// in one call. A null parent fails on the first read of parent.Text with a
    /// NullReferenceException. Text that is already English matches none of the Chinese keys and is
    /// left alone. The mapping goes one way only; there is no table that turns English back into
    /// Chinese.
    /// </summary>
    public Translate2English(System.Windows.Forms.Control parent)
    {
      // This caption table applies to whatever control is passed in as parent. For the top-level
      // call that is usually a window title. For the recursive calls made below it is a
      // container's text, such as a GroupBox, panel or tab page. Matching uses C# string equality,
      // which is ordinal and case-sensitive, so spacing, full-width punctuation and the position
      // of an ampersand must match exactly. The branches are tested in order and the first match
      // wins. For example, both "腿支撑" and "支撑腿" become "Support Legs", and any later branch with
      // the same key as an earlier one is never reached.
      if (parent.Text == "筒体")
        parent.Text = "Cylinder";
      else if (parent.Text == "筒体尺寸")
        parent.Text = "Cylinder Dimensions";
      else if (parent.Text == "椭圆封头")
        parent.Text = "Ellipsoidal Head";
      else if (parent.Text == "椭圆封头尺寸")
        parent.Text = "Ellipsoidal Head Dimensions";
      else if (parent.Text == "蝶形封头")
        parent.Text = "F&D Head";
      else if (parent.Text == "蝶形封头尺寸")
        parent.Text = "F&D Head Dimensions";
      else if (parent.Text == "过渡壳体")
        parent.Text = "Transition Cone";
      else if (parent.Text == "半圆封头")
        parent.Text = "Hemispherical Head";
      else if (parent.Text == "半圆封头尺寸")
        parent.Text = "Hemispherical Head Dimensions";
      else if (parent.Text == "B16.9 管帽尺寸")
        parent.Text = "B16.9 Pipe Cap Dimensions";
      else if( parent.Text == "球冠形封头")
        parent.Text = "Crown Dished Head";
      else if (parent.Text == "螺栓盖")
        parent.Text = "Bolted Cover";
      else if (parent.Text == "法兰形封头")
        parent.Text = "Flanged Head";
      else if (parent.Text == "焊接盖")
        parent.Text = "Welded Cover";
      else if (parent.Text == "焊接盖细节")
        parent.Text = "Welded Cover Details";
      else if (parent.Text == "附录2法兰")
        parent.Text = "Appendix 2 Flange";
      else if (parent.Text == "环型全垫片法兰")
        parent.Text = "Ring Type Full Gasket";
      else if (parent.Text == "滑入全端面垫片")
        parent.Text = "Slip-on Full Face Gasket";
      else if (parent.Text == "滑入松套")
        parent.Text = "Slip-on Loose";
      else if (parent.Text == "滑动整体")
        parent.Text = "Slip-on, Integral";
      else if (parent.Text == "反向，整体型")
        parent.Text = "Reverse, Integral";
      else if (parent.Text == "ASME B16.5/B16.47 法兰")
        parent.Text = "ASME B16.5/B16.47 Flange";
      else if (parent.Text == "接管")
        parent.Text = "Nozzle";
      else if (parent.Text == "添加一组加强环")
        parent.Text = "Add a Group of Stiffiner Rings";
      else if (parent.Text == "环形结构件")
        parent.Text = "Ring Structural Member";
      else if (parent.Text == "添加梯子和平台")
        parent.Text = "Add a Ladder & Platform";
      else if (parent.Text == "添加填充床/催化剂床")
        parent.Text = "Add a Packed/Catalyst Bed";
      else if (parent.Text == "裙座支撑尺寸")
        parent.Text = "Skirt Support Dimensions";
      else if (parent.Text == "地脚螺栓/底座")
        parent.Text = "Anchor Bolts / Base";
      else if (parent.Text == "单基础环板")
        parent.Text = "Single Base Plate";
      else if (parent.Text == "鞍座设计")
        parent.Text = "Saddle Design";
      else if (parent.Text == "鞍座设计2")
        parent.Text = "Saddle Design Screen 2";
      else if ((parent.Text == "腿支撑") || (parent.Text == "支撑腿"))
        parent.Text = "Support Legs";
      else if (parent.Text == "腿部支撑")
        parent.Text = "Leg Bracing";
      else if (parent.Text == "支撑耳/环梁支撑")
        parent.Text = "Support Lugs / Ring Girder Support";
      else if (parent.Text == "ASME 垫圈细节")
        parent.Text = "ASME Gasket Details";
      else if (parent.Text == "规范和标准")
        parent.Text = "Codes and Standards";
      else if (parent.Text == "风载规范")
        parent.Text = "Wind Code";
      else if (parent.Text == "抗震规范")
        parent.Text = "Seismic Codes";
      else if (parent.Text == "添加横向力")
        parent.Text = "Add a Lateral Force";
      else if (parent.Text == "添加垂直载荷")
        parent.Text = "Add a Vertical Load";
      else if (parent.Text == "液位")
        parent.Text = "Liquid Level";
      else if (parent.Text == "编辑螺栓")
        parent.Text = "Edit Bolts";
      else if (parent.Text == "标准鞍座细节")
        parent.Text = "Standard Saddle Details"; 
      else if (parent.Text == "结构截面")
        parent.Text = "Structural Sections";
      else if (parent.Text == "ASME 材料")
        parent.Text = "ASME Materials";
      else if (parent.Text == "螺柱出口")
        parent.Text = "Studding Outlet";
      else if (parent.Text == "垫圈细节")
        parent.Text = "Gasket Details";
      else if (parent.Text == "设置模式选项")
        parent.Text = "Set Mode Options";
      else if (parent.Text == "注释&m")
        parent.Text = "Commentary";
      else if (parent.Text == "查看 NBC")
        parent.Text = "NBC Look Up";
      else if (parent.Text == "设置绝缘")
        parent.Text = "Set Insulation";
      else if (parent.Text == "管道查找")
        parent.Text = "Pipe Look-Up";
      else if (parent.Text == "出口螺柱细节")
        parent.Text = "Studding Outlet Details";
      else if (parent.Text == "WRC537 局部应力分析")
        parent.Text = "WRC537 Local Stress Analysis";
      else if (parent.Text == "接管计算选项")
        parent.Text = "Nozzle Calculation Options";
      else if (parent.Text == "用户自定义材质")
        parent.Text = "User Defined Material";
      else if (parent.Text == "完整的用户定义材料")
        parent.Text = "Full User Defined Material";
      else if (parent.Text == "B16.9 帽")
        parent.Text = "B16.9 Caps";
      else if (parent.Text == "中心螺栓椅")
        parent.Text = "Centered Bolt Chair";
      else if (parent.Text == "风载规范组件注释")
        parent.Text = "Component Commentary for Wind Code";
      else if (parent.Text == "删除WRC07载荷工况")
        parent.Text = "Delete WRC107 Load Cases";
      else if (parent.Text == "双底板")
        parent.Text = "Double Base Plate";
      else if (parent.Text == "支持片/吊耳")
        parent.Text = "Clips/Lugs";
      else if (parent.Text == "耳式吊耳")
        parent.Text = "Ear Type Lifting Lug";
      else if (parent.Text == "编辑标准底板详细信息-A 型")
        parent.Text = "Edit Standard Base Plate Details-Type A";
      else if (parent.Text == "编辑标准鞍座细节")
        parent.Text = "Edit Standard Saddle Details";
      else if (parent.Text == "外椅结构")
        parent.Text = "External Chairs";
      else if (parent.Text == "查找 ASME B16.5/16.47 尺寸")
        parent.Text = "Look-Up ASME B16.5/16.47 Dimensions";
      else if (parent.Text == "法兰向导")
        parent.Text = "Flange Wizard";
      else if (parent.Text == "吊耳许用应力")
        parent.Text = "Lift Lug Allowable Stresses";
      else if (parent.Text == "内衬/耐火材料")
        parent.Text = "Lining/Refractory";
      else if (parent.Text == "长缝向导")
        parent.Text = "Long Seam Wizard";
      else if (parent.Text == "接管平面图")
        parent.Text = "Nozzle Plain View";
      else if (parent.Text == "接管位置")
        parent.Text = "Nozzle Location";
      else if (parent.Text == "设置基准线")
        parent.Text = "Set Datum Line";
      else if (parent.Text == "设置绝缘")
        parent.Text = "Set Insulation";
      else if (parent.Text == "裙座开口尺寸")
        parent.Text = "Skirt Opening Dimensions";
      else if (parent.Text == "裙座开口")
        parent.Text = "Skirt Opening";
      else if (parent.Text == "标准提升卸扣尺寸")
        parent.Text = "Standard Lift Shackle Dimensions";
      else if (parent.Text == "加强环")
        parent.Text = "Stiffener Rings";
      else if (parent.Text == "支撑耳/环梁: WRC107")
        parent.Text = "Support Lugs / Ring Girder: WRC107";
      else if (parent.Text == "编辑托盘组")
        parent.Text = "Edit a Tray Group";
      else if (parent.Text == "耳轴吊耳")
        parent.Text = "Trunnion Lifting Lugs";
      else if (parent.Text == "用户定义的吊耳")
        parent.Text = "User Defined Lift Lugs";
      else if (parent.Text == "吊耳")
        parent.Text = "Lifting Lugs";
      else if (parent.Text == "有效外径增量")
        parent.Text = "Effective OD Increments";
      else if (parent.Text == "涡流颤振/阻尼系数")
        parent.Text = "Vortex Shedding/Damping Coefficients ";
      else if (parent.Text == "人孔")
        parent.Text = "Manways";
      else if (parent.Text == "标准板底座细节-A型")
        parent.Text = "Standard Plate Base Details-Type A";
      else if (parent.Text == "标准板底座细节-B型")
        parent.Text = "Standard Plate Base Details-Type B";
      else if (parent.Text == "标准板底座细节-D型")
        parent.Text = "Standard Plate Base Details-Type D";

      // Only the immediate children in parent.Controls are visited here; grandchildren are reached
      // through the recursive call at the end of the loop body. Each child is handled completely
      // before the next one: first its own Text through the table for its type, then its subtree.
      // Assigning Text does not add or remove controls, so the collection being enumerated is not
      // changed during the loop. A child whose type is not one of the five tested types, such as a
      // TextBox, keeps its text. A panel or tab page with children still has its Text checked
      // against the caption table through the recursive call.
      foreach (System.Windows.Forms.Control ctrl in parent.Controls)
      {
    
        // The test compares the exact runtime type, not assignability, so a class derived from
        // Label, such as LinkLabel or a custom label subclass, does not enter this branch and its
        // text is not converted here. The same exact-type rule holds for the Button, CheckBox,
        // RadioButton and GroupBox branches below. Because the five types are distinct, at most
        // one of these branches runs for a given child. The casts inside each branch cannot fail,
        // since the type has already been confirmed to match exactly.
        if (ctrl.GetType() == typeof (System.Windows.Forms.Label))
        {
          // The current text is read once into a local so that each comparison in the long chain
          // below checks the same value without going back to the control. Each replacement writes
          // to the control, but the chain stops at the first branch that matches, so a label is
          // rewritten at most once per pass. Keys that contain "\r\n" only match labels whose text
          // was stored with those exact line breaks. For example, a label reading "封头直径" becomes
          // "Head Diameter:" with the trailing colon, while "头部直径" becomes "Head Diameter" without
          // one.
          string itemText = ((System.Windows.Forms.Label)ctrl).Text;          
          // The label table is a linear chain, so lookup cost grows with how far down the matching
          // key sits. The earliest match decides the result. For example, "长度" is first tested as
          // "Length:" and only later as "Length", so a label reading "长度" ends up as "Length:".
          // Likewise "最小" yields "Min." rather than the later "Minimum". When a replacement
          // contains an ampersand, it marks the access-key letter for the control that follows the
          // label in tab order, as in "&Inner CA" giving Alt+I. A doubled "&&" shows as one
          // literal ampersand.
          if (itemText == "内腐蚀裕量")
            ((System.Windows.Forms.Label)ctrl).Text = "&Inner CA";
          else if (itemText == "外腐蚀裕量")
            ((System.Windows.Forms.Label)ctrl).Text = "&Outer:";
          else if (itemText == "接头系数")
            ((System.Windows.Forms.Label)ctrl).Text = "&Joint Efficiency";
          else if (itemText == "描述")
            ((System.Windows.Forms.Label)ctrl).Text = "&Description";
          else if (itemText == "本段内压")
            ((System.Windows.Forms.Label)ctrl).Text = "Int &Pressure";
          else if (itemText == "本段外压")
            ((System.Windows.Forms.Label)ctrl).Text = "&Ext Pressure";
          else if (itemText == "内压")
            ((System.Windows.Forms.Label)ctrl).Text = "Int &Pressure";
          else if (itemText == "外压")
            ((System.Windows.Forms.Label)ctrl).Text = "&Ext Pressure";
          else if (itemText == "材料")
            ((System.Windows.Forms.Label)ctrl).Text = "&Material:";
          else if (itemText == "标识")
            ((System.Windows.Forms.Label)ctrl).Text = "I&dentifier";
          else if (itemText == "筒体")
            ((System.Windows.Forms.Label)ctrl).Text = "&Cylinder";
          else if (itemText == "腐蚀裕量")
            ((System.Windows.Forms.Label)ctrl).Text = "Co&rrosion";
          else if (itemText == "试验温度")
            ((System.Windows.Forms.Label)ctrl).Text = "&Test @";
          else if (itemText == "直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Diameter";
          else if (itemText == "长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Length:";
          else if (itemText == "名义厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Thickness";        
          else if (itemText == "最小")
            ((System.Windows.Forms.Label)ctrl).Text = "Min.";
          else if (itemText == "加入数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number to Add:";
          else if (itemText == "试用长度 Le")
            ((System.Windows.Forms.Label)ctrl).Text = "Trial Length Le";
          else if (itemText == "要更改RT设置，请编辑\r\n相邻组件的环缝RT设置")
            ((System.Windows.Forms.Label)ctrl).Text = "To change RT setting, edit \r\nadjoining component's circ\r\nseam RT setting";
          else if (itemText == "封头直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Diameter:";
          else if (itemText == "封头最小厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Head Thickness:";
          else if (itemText == "直边长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Straight Flange Length:";
          else if (itemText == "直边名义厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Str. Flange Thickness:";
          else if (itemText == "封头比例 (D/2h)")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Ratio (D/2h):";
          else if (itemText == "球冠内半径")
            ((System.Windows.Forms.Label)ctrl).Text = "Crown Inner Radius";
          else if (itemText == "转向节内半径")
            ((System.Windows.Forms.Label)ctrl).Text = "Knuckle Inner Radius";
          else if (itemText == "大端直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Large End Diameter";
          else if (itemText == "小端直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Small End Diameter";
          else if (itemText == "总长")
            ((System.Windows.Forms.Label)ctrl).Text = "Overall Length";
          else if (itemText == "锥体厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Cone Thickness";
          else if (itemText == "折边内半径")
            ((System.Windows.Forms.Label)ctrl).Text = "Flare Inside Radius";
          else if (itemText == "折边最小厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Flare\r\nThickness";
          else if (itemText == "大折边内半径")
            ((System.Windows.Forms.Label)ctrl).Text = "Knuckle Inside Radius";
          else if (itemText == "大折边最小厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Knuckle\r\nThickness";
          else if (itemText == "头部直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Diameter";
          else if (itemText == "管帽总长,E")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Cap Overall Length, E";
          else if (itemText == "从厚度中扣除的12.5%公差")
            ((System.Windows.Forms.Label)ctrl).Text = "12.5% pipe tolerance deducted from thickness";
          else if (itemText == "内部")
            ((System.Windows.Forms.Label)ctrl).Text = "Inner";
          else if (itemText == "外面")
            ((System.Windows.Forms.Label)ctrl).Text = "Outer";
          else if (itemText == "法兰")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange";
          else if (itemText == "球冠")
            ((System.Windows.Forms.Label)ctrl).Text = "Crown";
          else if (itemText == "打压 @")
            ((System.Windows.Forms.Label)ctrl).Text = "Hydrotest @";
          else if (itemText == "法兰型")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Type";
          else if (itemText == "法兰面类型(表 2-5.2)")
            ((System.Windows.Forms.Label)ctrl).Text = "Facing Sketch (Table 2-5.2)";
          else if (itemText == "垫片系数 m")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Factor m";
          else if (itemText == "垫片系数 y")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Factor y";
          else if (itemText == "垫片厚度 T")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Thick T";
          else if (itemText == "小块宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Nubbin Width";
          else if (itemText == "垫片说明")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Description";
          else if (itemText == "刚度系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Rigidity Factor";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Material";
          else if (itemText == "螺栓腐蚀(半径)")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Corrosion (Radius)";
          else if (itemText == "螺栓类型")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Type";
          else if (itemText == "焊接到")
            ((System.Windows.Forms.Label)ctrl).Text = "Attached to";
          else if (itemText == "法兰外径,A")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange OD, A";
          else if (itemText == "连接内径,B新")
            ((System.Windows.Forms.Label)ctrl).Text = "Attached ID, B new";
          else if (itemText == "螺栓圆径,C")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Circle, C";
          else if (itemText == "垫片外径,D")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket OD, D";
          else if (itemText == "垫片内径,E")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket ID, E";
          else if (itemText == "法兰凸面厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face Thk";
          else if (itemText == "法兰凸面外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face OD";
          else if (itemText == "厚度g0,新")
            ((System.Windows.Forms.Label)ctrl).Text = "Thickness g0, new";
          else if (itemText == "厚度g1,新")
            ((System.Windows.Forms.Label)ctrl).Text = "Thickness g1, new";
          else if (itemText == "上角焊缝,h1")
            ((System.Windows.Forms.Label)ctrl).Text = "Upper Fillet Weld, h1";
          else if (itemText == "坡口焊缝,w")
            ((System.Windows.Forms.Label)ctrl).Text = "Groove Weld, w";
          else if (itemText == "下角焊缝,h")
            ((System.Windows.Forms.Label)ctrl).Text = "Lower Fillet Weld, h";
          else if (itemText == "长度,e")
            ((System.Windows.Forms.Label)ctrl).Text = "Length, e";
          else if (itemText == "法兰厚度,t")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Thickness, t";
          else if (itemText == "螺栓数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Bolts";
          else if (itemText == "螺栓直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Diameter";
          else if (itemText == "球冠内半径")
            ((System.Windows.Forms.Label)ctrl).Text = "Crown Inner Radius";
          else if (itemText == "最小封头厚度,th")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Head Thickness, th";
          else if (itemText == "杠杆臂,hr")
            ((System.Windows.Forms.Label)ctrl).Text = "Lever Arm, hr";
          else if (itemText == "头部深度 *")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Depth *";
          else if (itemText == "* 头部深度是从冠部外侧到法兰面,不包括凸面厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "* Head depth is from outside of crown to flange face, raised face\r\nthickness not included.";
          else if (itemText == "法兰内径, B")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange ID, B";
          else if (itemText == "法兰厚度, T")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Thickness, T";
          else if (itemText == "厚度(t)")
            ((System.Windows.Forms.Label)ctrl).Text = "Thickness (t)";
          else if (itemText == "壳 ts=")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell ts=";
          else if (itemText == "(新)")
            ((System.Windows.Forms.Label)ctrl).Text = "(new)";
          else if (itemText == "(腐蚀)")
            ((System.Windows.Forms.Label)ctrl).Text = "(corr)";
          else if (itemText == "头部直径 (d)")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Diameter (d)";
          else if (itemText == "封头厚度 (t)")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Thickness (t)";
          else if (itemText == "内角焊")
            ((System.Windows.Forms.Label)ctrl).Text = "Inner Fillet";
          else if (itemText == "外角焊")
            ((System.Windows.Forms.Label)ctrl).Text = "Outer Fillet";
          else if (itemText == "焊接坡口深度 (b)")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Bevel Depth (b)";
          else if (itemText == "头部外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Outer Diameter";
          else if (itemText == "内角半径 (r)")
            ((System.Windows.Forms.Label)ctrl).Text = "Inside Corner Radius (r)";
          else if (itemText == "缘边长度 (Y)")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Length (Y)";
          else if (itemText == "缘边厚度 (tf)")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Thickness (tf)";
          else if (itemText == "头部插入, e")
            ((System.Windows.Forms.Label)ctrl).Text = "Head Inset, e";
          else if (itemText == "UW-13.2 草图")
            ((System.Windows.Forms.Label)ctrl).Text = "UW-13.2 Sketches";
          else if (itemText == "孔腐蚀")
            ((System.Windows.Forms.Label)ctrl).Text = "Bore Corrosion";
          else if (itemText == "力矩")
            ((System.Windows.Forms.Label)ctrl).Text = "Moment";
          else if (itemText == "径向载荷")
            ((System.Windows.Forms.Label)ctrl).Text = "Radial Load";
          else if (itemText == "外壳厚度,ts")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Thickness, ts";
          else if (itemText == "法兰内径,B 新")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange ID, B New";
          else if (itemText == "法兰内径,B新")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange ID, B New";
          else if (itemText == "毂长,h")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Length, h";
          else if (itemText == "毂厚g0,新")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Thk g0, new";
          else if (itemText == "毂厚g1,新")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Thk g1, new";
          else if (itemText == "下角焊缝,h2")
            ((System.Windows.Forms.Label)ctrl).Text = "Lower Fillet Weld, h2";
          else if (itemText == "反向内径,B'新")
            ((System.Windows.Forms.Label)ctrl).Text = "Reverse ID, B' New";
          else if (itemText == "边距,tp")
            ((System.Windows.Forms.Label)ctrl).Text = "Edge Distance, tp";
          else if (itemText == "斜角深度,b")
            ((System.Windows.Forms.Label)ctrl).Text = "Bevel Depth, b";
          else if (itemText == "垫片外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket OD";
          else if (itemText == "垫片内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket ID";
          else if (itemText == "尺寸, G")
            ((System.Windows.Forms.Label)ctrl).Text = "Dimension G";
          else if (itemText == "下摆外径,L")
            ((System.Windows.Forms.Label)ctrl).Text = "Lap OD, L";
          else if (itemText == "搭接厚度,tl")
            ((System.Windows.Forms.Label)ctrl).Text = "Lap Thickness, tl";
          else if (itemText == "毂g0")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub g0";
          else if (itemText == "毂g1")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub g1";
          else if (itemText == "毂长 h")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Len h";
          else if (itemText == "角焊缝, Fw")
            ((System.Windows.Forms.Label)ctrl).Text = "Fillet Weld, Fw";
          else if (itemText == "名义尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Size";
          else if (itemText == "外角焊腿")
            ((System.Windows.Forms.Label)ctrl).Text = "External fillet leg";
          else if (itemText == "内角焊腿")
            ((System.Windows.Forms.Label)ctrl).Text = "Internal fillet leg";
          else if (itemText == "*=已经有个法兰")
            ((System.Windows.Forms.Label)ctrl).Text = "*=already has a flange";
          else if (itemText == "法兰内径 ID=")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange ID=";
          else if (itemText == "内径")
            ((System.Windows.Forms.Label)ctrl).Text = "ID";
          else if (itemText == "外径")
            ((System.Windows.Forms.Label)ctrl).Text = "OD";
          else if (itemText == "HB和可变体连接\r\n只有从接管类型9和10。")
            ((System.Windows.Forms.Label)ctrl).Text = "HB and Variable Body\r\nConnections are only available\r\nfor nozzle types 9 and 10.";
          else if (itemText == "绘图标记")
            ((System.Windows.Forms.Label)ctrl).Text = "Drawing Mark";
          else if (itemText == "接管材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Nozzle Material";
          else if (itemText == "补强材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Material";
          else if (itemText == "外直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Outer Diameter";
          else if (itemText == "法兰类型/尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Type/Size";
          else if (itemText == "平移 (L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Offset (L)";
          else if (itemText == "中心到中心平移")
            ((System.Windows.Forms.Label)ctrl).Text = "Offset CL to CL, Lo";
          else if (itemText == "角度 (Theta)")
            ((System.Windows.Forms.Label)ctrl).Text = "Angle (Theta)";
          else if (itemText == "距离 (&r)")
            ((System.Windows.Forms.Label)ctrl).Text = "Distance (&r)";
          else if (itemText == "最小材料设计温度（MDMT）")
            ((System.Windows.Forms.Label)ctrl).Text = "MDMT";
          else if (itemText == "连接在")
            ((System.Windows.Forms.Label)ctrl).Text = "Attached on";
          else if (itemText == "每组环数")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Rings in this Group";
          else if (itemText == "最右环侧位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Location of Rightmost Ring";
          else if (itemText == "环间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Ring Spacing";
          else if (itemText == "环腐蚀余量")
            ((System.Windows.Forms.Label)ctrl).Text = "Ring Corrosion Allowance";
          else if (itemText == "最大深厚比")
            ((System.Windows.Forms.Label)ctrl).Text = "Max. Depth to Thickness Ratio";
          else if (itemText == "焊接尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Size";
          else if (itemText == "焊趾间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Space Between Toes";
          else if (itemText == "焊缝长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length";
          else if (itemText == "标识符&I")
            ((System.Windows.Forms.Label)ctrl).Text = "&Identifier";
          else if (itemText == "顶封头开始")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Head Start";
          else if (itemText == "顶封头端")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Head End";
          else if (itemText == "壳体顶端")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Top";
          else if (itemText == "平台起始角&S")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform &Start Angle";
          else if (itemText == "平台尺寸角度")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Size Angle";
          else if (itemText == "梯位置角&L")
            ((System.Windows.Forms.Label)ctrl).Text = "&Ladder Angle";
          else if (itemText == "平台宽度&P")
            ((System.Windows.Forms.Label)ctrl).Text = "&Platform Width";
          else if (itemText == "平台到基准&D")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform to &Datum";
          else if (itemText == "到壳体间隙&C")
            ((System.Windows.Forms.Label)ctrl).Text = "To Shell &Clearance";
          else if (itemText == "平台长度(I)")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Length (I)";
          else if (itemText == "平台宽度(w)")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Width (w)";
          else if (itemText == "平台角")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Angle";
          else if (itemText == "平台平移(X)")
            ((System.Windows.Forms.Label)ctrl).Text = "Offset (X)";
          else if (itemText == "平台到基准&D")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform to &Datum";
          else if (itemText == "栅重量&G")
            ((System.Windows.Forms.Label)ctrl).Text = "&Grating Weight";
          else if (itemText == "梯形开始到基准&d")
            ((System.Windows.Forms.Label)ctrl).Text = "Lad&der Start to Datum";
          else if (itemText == "梯形重量&h")
            ((System.Windows.Forms.Label)ctrl).Text = "Ladder Weig&ht";
          else if (itemText == "扶手高度&n")
            ((System.Windows.Forms.Label)ctrl).Text = "Raili&ng Height";
          else if (itemText == "扶手重量&R")
            ((System.Windows.Forms.Label)ctrl).Text = "&Railing Weight";
          else if (itemText == "阶梯偏移")
            ((System.Windows.Forms.Label)ctrl).Text = "Ladder Offset";
          else if (itemText == "风力系数,Cf")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Force Coefficient, Cf";
          else if (itemText == "平台高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Depth";
          else if (itemText == "栏杆有效高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Railing Effective Height";
          else if (itemText == "床层底")
            ((System.Windows.Forms.Label)ctrl).Text = "Bottom of Bed";
          else if (itemText == "床层厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Bed Depth";
          else if (itemText == "床层直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bed Diameter";
          else if (itemText == "床层密度")
            ((System.Windows.Forms.Label)ctrl).Text = "Bed Density";
          else if (itemText == "液体滞留量")
            ((System.Windows.Forms.Label)ctrl).Text = "Liquid Holdup";
          else if (itemText == "到基准")
            ((System.Windows.Forms.Label)ctrl).Text = "to Datum";
          else if (itemText == "净重")
            ((System.Windows.Forms.Label)ctrl).Text = "of Dry Weight";
          else if (itemText == "顶部直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Diameter";
          else if (itemText == "底部直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bottom Diameter";
          else if (itemText == "总长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Overall Length";
          else if (itemText == "设计温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Design Temperature";
          else if (itemText == "接头系数，顶部")
            ((System.Windows.Forms.Label)ctrl).Text = "Joint Efficiency, Top";
          else if (itemText == "(包括基环厚度)")
            ((System.Windows.Forms.Label)ctrl).Text = "(Includes base ring thickness)";
          else if (itemText == "外压设计温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Vacuum Design Temperature";
          else if (itemText == "接头系数，基部")
            ((System.Windows.Forms.Label)ctrl).Text = "Joint Efficiency, Base";
          else if (itemText == "偏移量")
            ((System.Windows.Forms.Label)ctrl).Text = "Offset";
          else if (itemText == "外径=")
            ((System.Windows.Forms.Label)ctrl).Text = "OD =";
          else if (itemText == "偏移点外径 =")
            ((System.Windows.Forms.Label)ctrl).Text = "OD at offset point =";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Material";
          else if (itemText == "地基抗压强度")
            ((System.Windows.Forms.Label)ctrl).Text = "Foundation Compressive Strength";
          else if (itemText == "水泥28天强度")
            ((System.Windows.Forms.Label)ctrl).Text = "Concrete Ult. 28-day Strength";
          else if (itemText == "最小地脚螺栓间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Anchor Bolt Spacing";
          else if (itemText == "螺栓圆径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Circle Diameter";
          else if (itemText == "螺栓许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Allowable Stress";
          else if (itemText == "螺栓腐蚀余量")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Corrosion Allowance";
          else if (itemText == "螺栓间隙")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Clearance";
          else if (itemText == "底板屈服应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Yield Stress";
          else if (itemText == "底板模数")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Modulus";
          else if (itemText == "基础环板材质")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Material";
          else if (itemText == "板许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Plate Allowable Stress";
          else if (itemText == "基础环板内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate ID";
          else if (itemText == "基础环板外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate OD";
          else if (itemText == "基础环板厚度 (tb)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (tb)";
          else if (itemText == "地脚螺栓预载")
            ((System.Windows.Forms.Label)ctrl).Text = "Initial Bolt Preload";
          else if (itemText == "地脚螺栓数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Bolts";
          else if (itemText == "地脚螺栓尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Size";
          else if (itemText == "筋板间距(w)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Separation (w)";
          else if (itemText == "筋板高度(h)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Height (h)";
          else if (itemText == "筋板厚度(tg)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Thickness (tg)";
          else if (itemText == "管套内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Sleeve ID";
          else if (itemText == "管套壁厚")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Sleeve Wall Thickness";
          else if (itemText == "盖板")
            ((System.Windows.Forms.Label)ctrl).Text = "Compression Ring";
          else if (itemText == "盖板厚度(tc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Compression Ring Thickness (tc)";
          else if (itemText == "盖板长度 (lc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Compression Plate Length (lc)";
          else if (itemText == "%螺栓许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "%Bolt Allowable\r\n  Stress";
          else if (itemText == "鞍座材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Material";
          else if (itemText == "鞍座许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Allowable Stress";
          else if (itemText == "鞍座屈服应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Yield Stress";
          else if (itemText == "右鞍座距基准面的距离(L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Right Saddle Distance from Datum (L)";
          else if (itemText == "鞍座间距(G)")
            ((System.Windows.Forms.Label)ctrl).Text = "Distance Between Saddles (G)";
          else if (itemText == "鞍座宽(B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Width (B)";
          else if (itemText == "鞍座高(H)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Height (H)";
          else if (itemText == "鞍座接触角(Theta)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Contact Angle (Theta)";
          else if (itemText == "风压(从风载规范输入设置)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Pressure (set from Wind Code inputs)";
          else if (itemText == "基础许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Foundation Allowable Stress";
          else if (itemText == "补强厚度(tp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Thickness (tp)";
          else if (itemText == "补强宽度(Wp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Width (Wp)";
          else if (itemText == "补强伸出")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Extends";
          else if (itemText == "腹板厚度,(I)")
            ((System.Windows.Forms.Label)ctrl).Text = "Web Thickness, I";
          else if (itemText == "底板长度,(E)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Length (E)";
          else if (itemText == "底板宽度(F)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Width (F)";
          else if (itemText == "底板厚度 (tb)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (tb)";
          else if (itemText == "底板延伸(X)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Extends (X)";
          else if (itemText == "筋板数")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Ribs";
          else if (itemText == "筋板厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Rib Thickness";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Material";
          else if (itemText == "螺栓许用剪应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Allowable Shear Stress";
          else if (itemText == "摩擦系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Coefficient of Friction";
          else if (itemText == "螺栓尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Size";
          else if (itemText == "每个鞍座的螺栓数")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Bolts per Saddle";
          else if (itemText == "螺栓腐蚀裕量")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Corrosion Allowance";
          else if (itemText == "腿连接到")
            ((System.Windows.Forms.Label)ctrl).Text = "Legs Attached to";
          else if (itemText == "有效长度系数 (K)")
            ((System.Windows.Forms.Label)ctrl).Text = "Effective Length Coefficient (K)";
          else if (itemText == "应力系数 (Cm)")
            ((System.Windows.Forms.Label)ctrl).Text = "Stress Coefficient (Cm)";
          else if ((itemText == "屈服应力 (Fy)")||(itemText == "屈服应力 (Sy)"))
            ((System.Windows.Forms.Label)ctrl).Text = "Yield Stress (Fy)";
          else if (itemText == "弹性模量 (E)")
            ((System.Windows.Forms.Label)ctrl).Text = "Elastic Modulus (E)";
          else if (itemText == "腿总长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Leg Overall Length";
          else if (itemText == "腿数 (3 to 42)")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Legs (3 to 42)";
          else if (itemText == "角度位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Angular Position";
          else if (itemText == "腿基板到周长接缝长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Leg Base to Girth Seam Length";
          else if (itemText == "# 螺栓/腿")
            ((System.Windows.Forms.Label)ctrl).Text = "# Bolts/Legs";
          else if (itemText == "地脚螺栓尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Anchor Bolt Size";
          else if (itemText == "螺栓孔间隙")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Hole Clearance";
          else if (itemText == "支撑高度 (h')")
            ((System.Windows.Forms.Label)ctrl).Text = "Bracing Height (h')";
          else if (itemText == "支撑弦长 (C1')")
            ((System.Windows.Forms.Label)ctrl).Text = "Brace Chard Length (C1')";
          else if (itemText == "垂直偏移 (y)")
            ((System.Windows.Forms.Label)ctrl).Text = "Vertical Offset (y)";
          else if (itemText == "焊接许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Allowable Stress";
          else if (itemText == "焊缝宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Width";
          else if (itemText == "焊缝长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length";
          else if (itemText == "焊脚尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Leg Size";
          else if (itemText == "螺栓极限强度")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Ultimate Strength";
          else if (itemText == "# 螺栓/连接")
            ((System.Windows.Forms.Label)ctrl).Text = "# Bolts/Connection";
          else if (itemText == "长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Length";
          else if (itemText == "宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Width";
          else if (itemText == "厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Thickness";
          else if (itemText == "补强板角焊")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Fillet";
          else if (itemText == "WRC 107 设计因素")
            ((System.Windows.Forms.Label)ctrl).Text = "WRC 107 Design Factor";
          else if (itemText == "腿角焊")
            ((System.Windows.Forms.Label)ctrl).Text = "Leg Fillet";
          else if (itemText == "长度 (N)")
            ((System.Windows.Forms.Label)ctrl).Text = "Length (N)";
          else if (itemText == "板宽 (B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Width (B)";
          else if (itemText == "许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Allowable Stress";
          else if (itemText == "地基承载应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Foundation Bearing Stress";
          else if (itemText == "支撑耳材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Material";
          else if (itemText == "基准面到底板的距离")
            ((System.Windows.Forms.Label)ctrl).Text = "Distance from Datum to Base Plate";
          else if (itemText == "支撑耳许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Allowable Stress";
          else if (itemText == "支撑耳刚度比")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Stiffness Ratio";
          else if (itemText == "顶板宽度 (Wp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Plate Width (Wp)";
          else if (itemText == "底板宽度 (b)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Width (b)";
          else if (itemText == "顶板厚度 (ta)")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Plate Thickness (ta)";
          else if (itemText == "基板厚度 (tb)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (tb)";
          else if (itemText == "支撑耳长度 (L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Length (L)";
          else if (itemText == "扣板高度(h)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Height (h)";
          else if (itemText == "扣板厚度(tg)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Thickness (tg)";
          else if (itemText == "扣板间距(Lg)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Separation (Lg)";
          else if (itemText == "附件焊缝尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Attachment Weld Size";
          else if (itemText == "负载距离 (d)")
            ((System.Windows.Forms.Label)ctrl).Text = "Distance to Load (d)";
          else if (itemText == "受力宽度 (Lb)")
            ((System.Windows.Forms.Label)ctrl).Text = "Force Bearing Width (Lb)";
          else if (itemText == "支撑耳数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Lugs";
          else if (itemText == "角度位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Angular Position";
          else if (itemText == "补强板宽度（周向）")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width (Circumferential)";
          else if (itemText == "补强板长度（纵向）")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Length (Longitudinal)";
          else if (itemText == "补强板厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness";
          else if (itemText == "垫焊尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Weld Size";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Material";
          else if (itemText == "螺栓圆直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Circle";
          else if (itemText == "# 螺栓/支撑耳")
            ((System.Windows.Forms.Label)ctrl).Text = "# Bolts/Legs";
          else if (itemText == "螺栓许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Allowable Stress";
          else if (itemText == "地脚螺栓尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Anchor Bolt Size";
          else if (itemText == "螺栓腐蚀余量")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Corrosion Allowance";
          else if (itemText == "螺栓孔间隙")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Hole Clearance";
          else if (itemText == "设计因子")
            ((System.Windows.Forms.Label)ctrl).Text = "Design Factor";
          else if (itemText == "UG-23(d) 应力增加")
            ((System.Windows.Forms.Label)ctrl).Text = "UG-23(d) stress increase";
          else if (itemText == "风载规范")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Code";
          else if (itemText == "地面以上高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Elevation Above Ground";
          else if (itemText == "增加有效直径至")
            ((System.Windows.Forms.Label)ctrl).Text = "Increase Effective OD by";
          else if (itemText == "风力系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Force Coefficient";
          else if (itemText == "基本风速")
            ((System.Windows.Forms.Label)ctrl).Text = "Basic Wind Speed";
          else if (itemText == "区")
            ((System.Windows.Forms.Label)ctrl).Text = "Zone";
          else if (itemText == "到海拔")
            ((System.Windows.Forms.Label)ctrl).Text = "To Elevation";
          else if (itemText == "风压")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Pressure";
          else if (itemText == "从容器底座风载区#1开始指定风压")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Pressures are specified starting with the vessel base in Wind Zone #1";
          else if (itemText == "压力系数 (Cp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pressure Coefficient (Cp)";
          else if (itemText == "参考风压")
            ((System.Windows.Forms.Label)ctrl).Text = "Reference Wind Pressure";
          else if (itemText == "重要性因素 (Iw)")
            ((System.Windows.Forms.Label)ctrl).Text = "Importance Factor (Iw)";
          else if (itemText == "曝露类型 (A or B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Exposure (A or B)";
          else if (itemText == "地点：未指定")
            ((System.Windows.Forms.Label)ctrl).Text = "Location: Not specified.";
          else if (itemText == "山丘或悬崖的形状：无山丘 (Ct=1.0)")
            ((System.Windows.Forms.Label)ctrl).Text = "Shape of hill or escarpment: No hill (Ct=1.0)";
          else if (itemText == "风力系数 (Cf)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Force Coefficient (Cf)";
          else if (itemText == "重要性因素 (I)")
            ((System.Windows.Forms.Label)ctrl).Text = "Importance Factor (I)";
          else if (itemText == "曝露类型 (B,C,D)")
            ((System.Windows.Forms.Label)ctrl).Text = "Exposure (B,C,D)";
          else if (itemText == "风向性系数 (Kd)(表 26.6-1 第 250 页)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Directionality Factor (Kd) (Table 26.6-1 pg 250)";
          else if (itemText == "地形因素 (Kzt)")
            ((System.Windows.Forms.Label)ctrl).Text = "Topographic Factor (Kzt)";
          else if (itemText == "风险类别")
            ((System.Windows.Forms.Label)ctrl).Text = "Risk Category";
          else if (itemText == "每 100 ft")
            ((System.Windows.Forms.Label)ctrl).Text = "per 100 ft";
          else if (itemText == "抗震规范")
            ((System.Windows.Forms.Label)ctrl).Text = "Seismic Code";
          else if (itemText == "最小重量乘数")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Weight Multiplier";
          else if (itemText == "区域 (1, 2A, 2B, 3 or 4)")
            ((System.Windows.Forms.Label)ctrl).Text = "Zone (1, 2A, 2B, 3 or 4)";
          else if (itemText == "重要性因素 Ip")
            ((System.Windows.Forms.Label)ctrl).Text = "Importance Factor Ip";
          else if (itemText == "土壤概况 (SA, SB, SC, SD, SE or SF)")
            ((System.Windows.Forms.Label)ctrl).Text = "Soil Profile (SA, SB, SC, SD, SE or SF)";
          else if (itemText == "Rp 系数 (表 16-O)")
            ((System.Windows.Forms.Label)ctrl).Text = "Rp Factor (Table 16-O)";
          else if (itemText == "hx/hr (方程. 32.2)")
            ((System.Windows.Forms.Label)ctrl).Text = "hx/hr (Eqn. 32.2)";
          else if (itemText == "放大系数 ap")
            ((System.Windows.Forms.Label)ctrl).Text = "Amplification Factor ap";
          else if (itemText == "场地系数, S")
            ((System.Windows.Forms.Label)ctrl).Text = "Site Coefficient, S";
          else if (itemText == "重要性因素, Ie (4.1.8.5)")
            ((System.Windows.Forms.Label)ctrl).Text = "Importance factor, Ie (4.1.8.5)";
          else if (itemText == "现场分级 (A, B, C, D, E or F)")
            ((System.Windows.Forms.Label)ctrl).Text = "Side Class (A, B, C, D, E or F)";
          else if (itemText == "基于速度的现场系数, Fv (4.1.8.4.C)")
            ((System.Windows.Forms.Label)ctrl).Text = "Velocity-based site coeff, Fv (4.1.8.4.C)";
          else if (itemText == "基于加速度的现场系数, Fa (4.1.8.4.B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Acceleration-based site coeff, Fa (4.1.8.4.B)";
          else if (itemText == "延展性相关的力模式因子, Rd (4.1.8.9)")
            ((System.Windows.Forms.Label)ctrl).Text = "Ductility-related force mod. Factor, Rd (4.1.8.9)";
          else if (itemText == "超强度相关力模态因子, Ro (4.1.8.9)")
            ((System.Windows.Forms.Label)ctrl).Text = "Overstrength-related force mod. Factor, Ro (4.1.8.9)";
          else if (itemText == "响应模式因子, Rp (4.1.8.18)")
            ((System.Windows.Forms.Label)ctrl).Text = "Response Mod. Factor Rp (4.1.8.18)";
          else if (itemText == "力放大系数, Ar (4.1.8.18)")
            ((System.Windows.Forms.Label)ctrl).Text = "Force Amplification Factor Ar (4.1.8.18)";
          else if (itemText == "构件因子, Cp (4.1.8.18)")
            ((System.Windows.Forms.Label)ctrl).Text = "Component Factor Cp (4.1.8.18)";
          else if (itemText == "容器结构标高 (hx)")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Elevation on Structure (hx)";
          else if (itemText == "结构总高度 (hn)")
            ((System.Windows.Forms.Label)ctrl).Text = "Structure Overall Height (hn)";
          else if (itemText == "参见NBC4.1.8.18")
            ((System.Windows.Forms.Label)ctrl).Text = "See NBC 4.1.8.18";
          else if (itemText == "重要性因素I (1.0, 1.3 or 1.5) (para 4.1.9.1 (10))")
            ((System.Windows.Forms.Label)ctrl).Text = "Importance Factor I (1.0, 1.3 or 1.5) (para 4.1.9.1 (10))";
          else if (itemText == "区域速度比 (0.0->0.4)")
            ((System.Windows.Forms.Label)ctrl).Text = "Zonal Velocity Ratio (0.0->0.4)";
          else if (itemText == "速度相关地震带, Zv (0->6)")
            ((System.Windows.Forms.Label)ctrl).Text = "Velocity Related Seismic Zone, Zv (0->6)";
          else if (itemText == "加速度相关地震带, Za (0->6)")
            ((System.Windows.Forms.Label)ctrl).Text = "Acceleration Related Seismic Zone, Za (0->6)";
          else if (itemText == "力修正系数, R(1.0->4.0) (表4.1.9.1.(8))")
            ((System.Windows.Forms.Label)ctrl).Text = "Force Modification Factor, R(1.0->4.0) (Table 4.1.9.1.(8))";
          else if (itemText == "基础因素, F(1.0, 1.3, 1.5 or 2.0) (表4.1.9.1.C)")
            ((System.Windows.Forms.Label)ctrl).Text = "Foundation Factor, F(1.0, 1.3, 1.5 or 2.0) (Table 4.1.9.1.C)";
          else if (itemText == "力的大小")
            ((System.Windows.Forms.Label)ctrl).Text = "Magnitude of Force";
          else if (itemText == "到基准的位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Position from Datum";
          else if (itemText == "方向(角度)")
            ((System.Windows.Forms.Label)ctrl).Text = "Direction (Angle)";
          else if (itemText == "仅对垂直容器施加力")
            ((System.Windows.Forms.Label)ctrl).Text = "Applying Forces to Vertical Vessels Only";
          else if (itemText == "垂直负载")
            ((System.Windows.Forms.Label)ctrl).Text = "Vertical Load";
          else if (itemText == "偏心距")
            ((System.Windows.Forms.Label)ctrl).Text = "Eccentricity";
          else if (itemText == "到基准的位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Position from Datum";
          else if (itemText == "角度")
            ((System.Windows.Forms.Label)ctrl).Text = "Angle";
          else if (itemText == "偏心距仅用于立式容器")
            ((System.Windows.Forms.Label)ctrl).Text = "Eccentricity Used for Vertical Vessels Only";
          else if (itemText == "液位")
            ((System.Windows.Forms.Label)ctrl).Text = "Liquid Level";
          else if (itemText == "比重")
            ((System.Windows.Forms.Label)ctrl).Text = "Specific Gravity";
          else if (itemText == "注意：如果液位高于压力变化，则会增加静压头")
            ((System.Windows.Forms.Label)ctrl).Text = "Note: static head will be added if level is\r\n     placed above pressure changer";
          else if (itemText == "螺栓说明")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Description";
          else if (itemText == "名义尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Size";
          else if (itemText == "螺栓根部面积")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Root Area";
          else if (itemText == "最小螺栓间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Bolt Spacing";
          else if (itemText == "径向距离 h")
            ((System.Windows.Forms.Label)ctrl).Text = "Radial Distance h";
          else if (itemText == "径向距离 r")
            ((System.Windows.Forms.Label)ctrl).Text = "Radial Distance r";
          else if (itemText == "边距")
            ((System.Windows.Forms.Label)ctrl).Text = "Edge Distance";
          else if (itemText == "螺母对边尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Nut Dimension Across Flats";
          else if (itemText == "用户选择的结构截面子集")
            ((System.Windows.Forms.Label)ctrl).Text = "User Selected Subset of Structural Sections";
          else if (itemText == "全套可用结构截面")
            ((System.Windows.Forms.Label)ctrl).Text = "Full Set of Available Structural Sections";
          else if (itemText == "截面描述")
            ((System.Windows.Forms.Label)ctrl).Text = "Section Description";
          else if (itemText == "面积")
            ((System.Windows.Forms.Label)ctrl).Text = "Area";
          else if (itemText == "截面惯量 Ix-x")
            ((System.Windows.Forms.Label)ctrl).Text = "Inertia Ix-x";
          else if (itemText == "到y轴的中性距 X-X")
            ((System.Windows.Forms.Label)ctrl).Text = "NA Distance y Axis X-X";
          else if (itemText == "截面惯量 Iy-y")
            ((System.Windows.Forms.Label)ctrl).Text = "Inertia Iy-y";
          else if (itemText == "到x轴的中性距 Y-Y")
            ((System.Windows.Forms.Label)ctrl).Text = "NA Distance x Axis Y-Y";
          else if (itemText == "截面深度")
            ((System.Windows.Forms.Label)ctrl).Text = "Section Depth";
          else if (itemText == "截面宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Section Width";
          else if (itemText == "UCS-66 控制厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "UCS-66 Governing Thickness";
          else if (itemText == "材料数量=")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Materials=";
          else if (itemText == "所选材料的数量=")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Selected Materials=";
          else if (itemText == "搜索")
            ((System.Windows.Forms.Label)ctrl).Text = "Search for";
          else if (itemText == "规范选择:")
            ((System.Windows.Forms.Label)ctrl).Text = "Code Selected:";
          else if (itemText == "尺寸(内径)")
            ((System.Windows.Forms.Label)ctrl).Text = "Size (Inner Diameter)";
          else if (itemText == "类别/描述")
            ((System.Windows.Forms.Label)ctrl).Text = "Class / Description";
          else if (itemText == "加强垫厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness";
          else if (itemText == "凸面高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face Height";
          else if (itemText == "孔数")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Holes";
          else if (itemText == "孔深")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole Depth";
          else if (itemText == "螺栓孔直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Hole Diameter";
          else if (itemText == "凸面外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face OD";
          else if (itemText == "螺栓圆径")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Circle Diameter";
          else if (itemText == "描述")
            ((System.Windows.Forms.Label)ctrl).Text = "Description";
          else if (itemText == "制造商")
            ((System.Windows.Forms.Label)ctrl).Text = "Manufacturer";
          else if (itemText == "类型")
            ((System.Windows.Forms.Label)ctrl).Text = "Style";
          else if (itemText == "推荐服务")
            ((System.Windows.Forms.Label)ctrl).Text = "Recommended\r\nService";
          else if (itemText == "垫片标准")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Standard";
          else if (itemText == "细分组件的数值积分")
            ((System.Windows.Forms.Label)ctrl).Text = "Subdivision components for numerical integration";
          else if (itemText == "裙座/腿支撑/鞍座应力增加")
            ((System.Windows.Forms.Label)ctrl).Text = "Skirt/Legs/Saddles Stress Increase";
          else if (itemText == "内腐蚀")
            ((System.Windows.Forms.Label)ctrl).Text = "Corrosion inner";
          else if (itemText == "外向")
            ((System.Windows.Forms.Label)ctrl).Text = "outer";
          else if (itemText == "容器直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Diameter";
          else if (itemText == "容器方向")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Orientation";
          else if (itemText == "最低设计金属温度 MDMT")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Design Metal Temperature MDMT";
          else if (itemText == "工作液体比重")
            ((System.Windows.Forms.Label)ctrl).Text = "Operating Liquid Specific Gravity";
          else if (itemText == "环境温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Ambient Temperature";
          else if (itemText == "纵向 RT")
            ((System.Windows.Forms.Label)ctrl).Text = "Longitudinal RT";
          else if (itemText == "周向 RT")
            ((System.Windows.Forms.Label)ctrl).Text = "Circumferential RT";
          else if (itemText == "长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Length";
          else if (itemText == "直法兰长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Straight Flange Length";
          else if (itemText == "面")
            ((System.Windows.Forms.Label)ctrl).Text = "Faces";
          else if (itemText == "片段")
            ((System.Windows.Forms.Label)ctrl).Text = "Segments";
          else if (itemText == "(解释 VIII-1-95-62)")
            ((System.Windows.Forms.Label)ctrl).Text = "(Interpretation VIII-1-95-62)";
          else if (itemText == "焊接尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Size";
          else if (itemText == "焊缝间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Spacing";
          else if (itemText == "焊缝长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length";
          else if (itemText == "测试温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Test Temperature";
          else if (itemText == "测试液体比重")
            ((System.Windows.Forms.Label)ctrl).Text = "Test liquid specific gravity";
          else if (itemText == "风荷载, %")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind load @, %";
          else if (itemText == "测试时允许应力为屈服应力的，%")
            ((System.Windows.Forms.Label)ctrl).Text = "Yield stress allowed @ test, %";
          else if (itemText == "冲击试验温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Impact test temperature";
          else if (itemText == "平台宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Width";
          else if (itemText == "与容器壁间隙")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Clearance";
          else if (itemText == "栅重量")
            ((System.Windows.Forms.Label)ctrl).Text = "Grating Weight";
          else if (itemText == "栏杆高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Railing Height";
          else if (itemText == "栏杆重量")
            ((System.Windows.Forms.Label)ctrl).Text = "Railing Weight";
          else if (itemText == "梯子重量")
            ((System.Windows.Forms.Label)ctrl).Text = "Ladder Weight";
          else if (itemText == "风力系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Wind Force Coefficient";
          else if (itemText == "平台高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Platform Depth";
          else if (itemText == "栏杆有效高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Railing Efficient Height";
          else if (itemText == "接管材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Nozzle Material";
          else if (itemText == "补强板材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Material";
          else if (itemText == "锻件材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Forgings Material";
          else if (itemText == "最小接管突出")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Nozzle Projection";
          else if (itemText == "补强板接头效率")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Joint Efficiency";
          else if (itemText == "补强板最小宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Pad Width";
          else if (itemText == "管线表 A&&B")
            ((System.Windows.Forms.Label)ctrl).Text = "Schedule A&&B";
          else if (itemText == "管线表 C (不锈)")
            ((System.Windows.Forms.Label)ctrl).Text = "Schedule C (stainless)";
          else if (itemText == "最小")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum";
          else if (itemText == "最大")
            ((System.Windows.Forms.Label)ctrl).Text = "Maximum";
          else if (itemText == "极限公称壁厚")
            ((System.Windows.Forms.Label)ctrl).Text = "Limit nominal wall thickness";
          else if (itemText == "将补强板宽度限制为")
            ((System.Windows.Forms.Label)ctrl).Text = "Limit pad width to";
          else if (itemText == "将补强板厚度限制为")
            ((System.Windows.Forms.Label)ctrl).Text = "Limit pad thickness to";
          else if (itemText == "乘以容器壁厚")
            ((System.Windows.Forms.Label)ctrl).Text = "Times the vessel wall thickness";
          else if (itemText == "乘以补强板厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Times the pad thickness";
          else if (itemText == "每一个")
            ((System.Windows.Forms.Label)ctrl).Text = "Every";
          else if (itemText == "设计条件")
            ((System.Windows.Forms.Label)ctrl).Text = "Design Condition";
          else if (itemText == "壳体")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell";
          else if (itemText == "管子")
            ((System.Windows.Forms.Label)ctrl).Text = "Tube";
          else if (itemText == "射线照相测试")
            ((System.Windows.Forms.Label)ctrl).Text = "Radiography";
          else if (itemText == "需要热处理")
            ((System.Windows.Forms.Label)ctrl).Text = "Heat treatment required";
          else if (itemText == "工具栏按钮激活")
            ((System.Windows.Forms.Label)ctrl).Text = "Toolbar button activates";
          else if (itemText == "换热管公差, %")
            ((System.Windows.Forms.Label)ctrl).Text = "Heat exchanger tube tolerance, %";
          else if (itemText == "腐蚀失重, %")
            ((System.Windows.Forms.Label)ctrl).Text = "Corrosion weight loss, %";
          else if (itemText == "法兰型")
            ((System.Windows.Forms.Label)ctrl).Text = "Flange Type";
          else if (itemText == "接触面")
            ((System.Windows.Forms.Label)ctrl).Text = "Facing Sketch";
          else if (itemText == "垫片说明")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Description";
          else if (itemText == "垫片系数 m")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Factor m";
          else if (itemText == "垫片系数 y")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Factor y";
          else if (itemText == "垫片厚度 T")
            ((System.Windows.Forms.Label)ctrl).Text = "Gasket Thick T";
          else if (itemText == "有关管板法兰默认值，请参见“换热器设计”页面")
            ((System.Windows.Forms.Label)ctrl).Text = "See the ‘Exchanger Design’ pages for Tubesheet Flange Defaults.";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Material";
          else if (itemText == "螺栓腐蚀(半径)")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Corrosion (radius)";
          else if (itemText == "起始角")
            ((System.Windows.Forms.Label)ctrl).Text = "Starting Angle";
          else if (itemText == "交错接缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Stagger Seam by";
          else if (itemText == "北向位于")
            ((System.Windows.Forms.Label)ctrl).Text = "North is located at";
          else if (itemText == "每个壳体段")
            ((System.Windows.Forms.Label)ctrl).Text = "each Shell Course";
          else if (itemText == "(圆周方向)")
            ((System.Windows.Forms.Label)ctrl).Text = "(circumferential direction)";
          else if (itemText == "省&P:")
            ((System.Windows.Forms.Label)ctrl).Text = "&Province:";
          else if (itemText == "地点&L:")
            ((System.Windows.Forms.Label)ctrl).Text = "&Location";
          else if (itemText == "来自 1995 年加拿大国家建筑规范")
            ((System.Windows.Forms.Label)ctrl).Text = "Values are from 1995 Canadian National Building Code";
          else if (itemText == "速比")
            ((System.Windows.Forms.Label)ctrl).Text = "Velocity Ratio";
          else if (itemText == "值来自 2005 年加拿大国家建筑规范")
            ((System.Windows.Forms.Label)ctrl).Text = "Values are from 2005 Canadian National Building Code";
          else if (itemText == "参考风压 1/50")
            ((System.Windows.Forms.Label)ctrl).Text = "Reference Wind Pressure 1/50";
          else if (itemText == "5% 阻尼谱响应加速, Sa(T)")
            ((System.Windows.Forms.Label)ctrl).Text = "5% Damped Spectral Response Acceleration, Sa(T)";
          else if (itemText == "绝缘")
            ((System.Windows.Forms.Label)ctrl).Text = "Insulation";
          else if (itemText == "支撑")
            ((System.Windows.Forms.Label)ctrl).Text = "Supports";
          else if (itemText == "厚度&T")
            ((System.Windows.Forms.Label)ctrl).Text = "&Thickness";
          else if (itemText == "密度&D")
            ((System.Windows.Forms.Label)ctrl).Text = "&Density";
          else if (itemText == "支撑间距&S")
            ((System.Windows.Forms.Label)ctrl).Text = "Support &Spacing";
          else if (itemText == "每件重量&W")
            ((System.Windows.Forms.Label)ctrl).Text = "&Weight, Each";
          else if (itemText == "设计厚度 t =\r\n(内压)")
            ((System.Windows.Forms.Label)ctrl).Text = "t(int)=";
          else if (itemText == "设计厚度 t =\r\n(外压)")
            ((System.Windows.Forms.Label)ctrl).Text = "t(ext)=";
          else if (itemText == "计算的 =\r\n（MDMT）")
            ((System.Windows.Forms.Label)ctrl).Text = "Rated MDMT=";
          else if (itemText == "最大允许\r\n工作压力=\r\n(MAWP)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAWP=";
          else if (itemText == "最大允许\r\n工作压力=\r\n(MAWP  纵)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAWP(long)=";
          else if (itemText == "最大允许\r\n压力(MAP)=")
            ((System.Windows.Forms.Label)ctrl).Text = "MAP=";
          else if (itemText == "最大允许\r\n外压力=\r\n(MAEP)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAEP=";
          else if (itemText == "内倒角焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Inner Fillet";
          else if (itemText == "下坡口焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Lower Groove Weld";
          else if (itemText == "筒体厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Thickness";
          else if (itemText == "焊盘宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width";
          else if (itemText == "焊盘厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness";
          else if (itemText == "外角焊")
            ((System.Windows.Forms.Label)ctrl).Text = "Out Fillet";
          else if (itemText == "垫接头效率")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Joint Efficiency";
          else if (itemText == "上坡口焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Upper groove Weld";
          else if (itemText == "下倒角焊缝(新)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lower Fillet, New";
          else if (itemText == "突出部分(新)")
            ((System.Windows.Forms.Label)ctrl).Text = "Projection, New";
          else if (itemText == "厚壁厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Heavy Barrel Thickness";
          else if (itemText == "厚壁短边长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Heavy Barrel Length (Short)";
          else if (itemText == "螺柱垫外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Outer Diameter";
          else if (itemText == "螺柱垫内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Inner Diameter";
          else if (itemText == "螺柱垫厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Thickness";
          else if (itemText == "凸面厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face Thickness";
          else if (itemText == "凸面直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Raised Face Diameter";
          else if (itemText == "外壳开口直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Opening Diameter";
          else if (itemText == "螺纹孔深度")
            ((System.Windows.Forms.Label)ctrl).Text = "Taped Hole Depth";
          else if (itemText == "毂直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Diameter";
          else if (itemText == "毂厚度, t1")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Thickness, t1";
          else if (itemText == "毂厚度, t2")
            ((System.Windows.Forms.Label)ctrl).Text = "Hub Thickness, t2";
          else if (itemText == "坡口焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Groove Weld";
          else if (itemText == "MAWP 根据补强")
            ((System.Windows.Forms.Label)ctrl).Text = "MAWP per Reinforcment";
          else if (itemText == "控制条件=")
            ((System.Windows.Forms.Label)ctrl).Text = "Gov. Cond.=";
          else if (itemText == "下角焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Lower Fillet Weld";
          else if (itemText == "壁厚")
            ((System.Windows.Forms.Label)ctrl).Text = "Wall Thickness";
          else if (itemText == "外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Outer Diameter";
          else if (itemText == "轴 1-1 任意定义")
            ((System.Windows.Forms.Label)ctrl).Text = "Axis 1-1 is arbitrarily defined.";
          else if (itemText == "轴 2-2 垂直于 1-1")
            ((System.Windows.Forms.Label)ctrl).Text = "Axis 2-2 is perpendicular to 1-1.";
          else if (itemText == "M1 和 V2 沿轴 1-1 作用")
            ((System.Windows.Forms.Label)ctrl).Text = "M1 and V2 act along axis 1-1.";
          else if (itemText == "M2 和 V1 沿轴 2-2 作用")
            ((System.Windows.Forms.Label)ctrl).Text = "M2 and V1 act along axis 2-2.";
          else if (itemText == "接管 SIF")
            ((System.Windows.Forms.Label)ctrl).Text = "Nozzle SIF";
          else if (itemText == "设计温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Design Temp.";
          else if (itemText == "父组件 S")
            ((System.Windows.Forms.Label)ctrl).Text = "Parent S";
          else if (itemText == "主允许应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Primary Allowable";
          else if (itemText == "注意：此对话框中指定的局部载荷仅在确定局部应力时考虑。 要将这些载荷包含在全局容器分析中，请从“载荷”菜单中添加垂直和横向载荷。\r\n注：计算的应力考虑了设计内部压力和静液头（如果有）的影响。")
            ((System.Windows.Forms.Label)ctrl).Text = "Note: Local loads specified in this dialog are only considered in determining local stresses. To include these loads in the global vessel analysis, add vertical and lateral loads from the Loads menu.\r\nNote: The calculated stresses consider the effect of the design internal pressure and static liquid head (if any).";
          else if (itemText == "使用者指定的补强极限,是从开口的中心\r\n线开始测量的")
            ((System.Windows.Forms.Label)ctrl).Text = "User specified limits are measured\r\nfrom the centerline of opening.";
          else if (itemText == "径向补强极限")
            ((System.Windows.Forms.Label)ctrl).Text = "Radial Limit of Reinforcement";
          else if (itemText == "接管连接效率")
            ((System.Windows.Forms.Label)ctrl).Text = "Nozzle Joint Efficiency";
          else if (itemText == "螺纹孔面积损失(2个孔的总和)")
            ((System.Windows.Forms.Label)ctrl).Text = "Tapped Hole Area Loss\r\n(Sum of 2 Holes)";
          else if (itemText == "需要厚度=\r\nt(内压)")
            ((System.Windows.Forms.Label)ctrl).Text = "t(int)=";
          else if (itemText == "需要厚度=\r\nt(外压)")
            ((System.Windows.Forms.Label)ctrl).Text = "t(ext)=";
          else if (itemText == "定级(MDMT)=")
            ((System.Windows.Forms.Label)ctrl).Text = "Rated MDMT=";
          else if (itemText == "最大允许工作=\r\n压力(MAWP)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAWP=";
          else if (itemText == "最大允许=\r\n压力(MAP)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAP=";
          else if (itemText == "最大允许=\r\n外压(MAEP)")
            ((System.Windows.Forms.Label)ctrl).Text = "MAEP=";
          else if (itemText == "直边 t(内压)=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF t(int)=";
          else if (itemText == "直边 t(外压)=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF t(ext)=";
          else if (itemText == "直边 定级\r\n MDMT=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF Rated\r\n MDMT=";
          else if (itemText == "直边 MAWP=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF MAWP=";     
          else if (itemText == "直边 MAP=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF MAP=";
          else if (itemText == "直边 MAEP=")
            ((System.Windows.Forms.Label)ctrl).Text = "SF MAEP=";
          else if (itemText == "注意: SF\r\n表明")
            ((System.Windows.Forms.Label)ctrl).Text = "Note: SF\r\nIndicates";
          else if (itemText == "封头直边")
            ((System.Windows.Forms.Label)ctrl).Text = "Straight Flange";
          else if (itemText == "标称成分")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Composition";
          else if (itemText == "产品形态")
            ((System.Windows.Forms.Label)ctrl).Text = "Product Form";
          else if (itemText == "细则编号")
            ((System.Windows.Forms.Label)ctrl).Text = "Specific No.";
          else if (itemText == "类型/等级")
            ((System.Windows.Forms.Label)ctrl).Text = "Type/Grade";
          else if (itemText == "合金设计/UNS号")
            ((System.Windows.Forms.Label)ctrl).Text = "Alloy Design/UNS No.";
          else if (itemText == "阶级/条件/温度极限")
            ((System.Windows.Forms.Label)ctrl).Text = "Class/Cond/Temper";
          else if (itemText == "尺寸/厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Size/Thickness";
          else if (itemText == "厚度基础")
            ((System.Windows.Forms.Label)ctrl).Text = "Thickness Basis";
          else if (itemText == "热膨胀")
            ((System.Windows.Forms.Label)ctrl).Text = "Thermal Expansion";
          else if (itemText == "弹性模量索引")
            ((System.Windows.Forms.Label)ctrl).Text = "Elasticity Index";
          else if (itemText == "密度")
            ((System.Windows.Forms.Label)ctrl).Text = "Density";
          else if (itemText == "最小屈服强度")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Yield Strength";
          else if (itemText == "最小抗拉强度")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Tensile Strength";
          else if (itemText == "VIII-x限制")
            ((System.Windows.Forms.Label)ctrl).Text = "Limit VIII-x";
          else if (itemText == "外压图")
            ((System.Windows.Forms.Label)ctrl).Text = "External Pressure Chart";
          else if (itemText == "材料P号")
            ((System.Windows.Forms.Label)ctrl).Text = "P-No.";
          else if (itemText == "材料群号")
            ((System.Windows.Forms.Label)ctrl).Text = "Group No.";
          else if (itemText == "材料表")
            ((System.Windows.Forms.Label)ctrl).Text = "Material Table";
          else if (itemText == "热膨胀系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Coeff. of Thermal Exp.";
          else if (itemText == "弹性模量")
            ((System.Windows.Forms.Label)ctrl).Text = "Modulus of Elasticity";
          else if (itemText == "附录")
            ((System.Windows.Forms.Label)ctrl).Text = "Addenda";
          else if (itemText == "页号")
            ((System.Windows.Forms.Label)ctrl).Text = "Page No.";
          else if (itemText == "行号")
            ((System.Windows.Forms.Label)ctrl).Text = "Line No.";
          else if (itemText == "温度限制")
            ((System.Windows.Forms.Label)ctrl).Text = "Temperature Limit";
          else if (itemText == "记录")
            ((System.Windows.Forms.Label)ctrl).Text = "Notes";
          else if (itemText == "温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Temperature";
          else if (itemText == "许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Allowable Stress";
          else if (itemText == "屈服应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Yield Stress";
          else if (itemText == "拉伸应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Tensile Stress";
          else if (itemText == "材料名称")
            ((System.Windows.Forms.Label)ctrl).Text = "Material Name";
          else if (itemText == "密度")
            ((System.Windows.Forms.Label)ctrl).Text = "Density";
          else if (itemText == "弹性模量")
            ((System.Windows.Forms.Label)ctrl).Text = "Elasticity";
          else if (itemText == "真空曲线")
            ((System.Windows.Forms.Label)ctrl).Text = "Vacuum chart";
          else if (itemText == "操作")
            ((System.Windows.Forms.Label)ctrl).Text = "Operating";
          else if (itemText == "测试")
            ((System.Windows.Forms.Label)ctrl).Text = "Test";
          else if (itemText == "真空")
            ((System.Windows.Forms.Label)ctrl).Text = "Vacuum";
          else if (itemText == "(当你按下'确定'按钮时影响这个材料)")
            ((System.Windows.Forms.Label)ctrl).Text = "(Affect this material when you press\r\nOK button)";
          else if (itemText == "材料数量=")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Materials=";
          else if (itemText == "底板材质")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Material";
          else if (itemText == "板许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Plate Allowable Stress";
          else if (itemText == "基板内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate ID";
          else if (itemText == "基板外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate OD";
          else if (itemText == "基板厚度 (tb)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (tb)";
          else if (itemText == "椅座间距 (w)")
            ((System.Windows.Forms.Label)ctrl).Text = "Chair Separation (w)";
          else if (itemText == "椅座高度 (h)")
            ((System.Windows.Forms.Label)ctrl).Text = "Chair Height (h)";
          else if (itemText == "椅座厚度(tg)")
            ((System.Windows.Forms.Label)ctrl).Text = "Chair Thickness (tg)";
          else if (itemText == "椅座高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Chair Depth";
          else if (itemText == "初始螺栓预载")
            ((System.Windows.Forms.Label)ctrl).Text = "Initial Bolt Preload";
          else if (itemText == "螺栓数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Bolts";
          else if (itemText == "螺栓尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Bolt Size";
          else if (itemText == "加强垫宽度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width";
          else if (itemText == "加强垫长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Length";
          else if (itemText == "高度")
            ((System.Windows.Forms.Label)ctrl).Text = "Height";
          else if (itemText == "主周边应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Primary Circumferential";
          else if (itemText == "主纵向应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Primary Longitudinal";
          else if (itemText == "复合应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Combined";
          else if (itemText == "注意：在此对话框中指定的局部载荷仅在确定局部应力时考虑。\r\n在'载荷'菜单中添加垂直和侧向载荷考虑全局压力容器的分析。")
            ((System.Windows.Forms.Label)ctrl).Text = "Note: Local loads specified in this dialog are only considered in determing local stresses. To include these\r\nloads in the global vessel analysis, add vertical and lateral loads from the loads menu.";
          else if (itemText == "载荷值")
            ((System.Windows.Forms.Label)ctrl).Text = "Load Value:";
          else if (itemText == "载荷工况")
            ((System.Windows.Forms.Label)ctrl).Text = "Load Case:";
          else if (itemText == "扣板间距(w)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Separation (w)";
          else if (itemText == "扣板高度(h)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Height (h)";
          else if (itemText == "扣板厚度(tg)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Thickness (tg)";
          else if (itemText == "压缩环")
            ((System.Windows.Forms.Label)ctrl).Text = "Compression Ring";
          else if (itemText == "压缩环厚度(tc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Compression Ring Thickness (tc)";
          else if (itemText == "管套内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Sleeve ID";
          else if (itemText == "管套壁厚")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Sleeve Wall Thickness";
          else if (itemText == "吊耳材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Material";
          else if (itemText == "吊耳厚度 (t)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Thickness (t)";
          else if (itemText == "吊耳直径 (D)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Diameter (D)";
          else if (itemText == "孔径 (d)")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole Diameter (d)";
          else if (itemText == "销直径 (Dp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pin Diameter (Dp)";
          else if (itemText == "吊耳突出 (L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Projection (L)";
          else if (itemText == "吊耳宽度 (B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Width (B)";
          else if (itemText == "至支撑板的长度 (L1)")
            ((System.Windows.Forms.Label)ctrl).Text = "Length to brace plate (L1)";
          else if (itemText == "焊缝长度 (L3)")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length (L3)";
          else if (itemText == "吊耳焊缝尺寸 (tw)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Weld Size (tw)";
          else if (itemText == "吊耳角度位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Angular Position";
          else if (itemText == "冲击载荷系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Impact Load Factor";
          else if (itemText == "WRC 107 设计参数")
            ((System.Windows.Forms.Label)ctrl).Text = "WRC 107 Design Factor";
          else if (itemText == "套环厚度 (tc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Collar Thickness (tc)";
          else if (itemText == "套环直径 (Dc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Collar Diameter (Dc)";
          else if (itemText == "领焊缝尺寸 (twc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Collar Weld Size (twc)";
          else if (itemText == "焊缝长度 (b1)")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length (b1)";
          else if (itemText == "焊缝长度 (d2)")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length (d2)";
          else if (itemText == "焊盘长度 (Lp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Length (Lp)";
          else if (itemText == "焊盘宽度 (Bp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width (Bp)";
          else if (itemText == "焊盘厚度 (tp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness (tp)";
          else if (itemText == "垫焊尺寸 (twp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Weld Size (twp)";
          else if (itemText == "中心线到底板外径 (A)")
            ((System.Windows.Forms.Label)ctrl).Text = "Center Line to Base Plate OD (A)";
          else if (itemText == "底板宽度 (B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Width (B)";
          else if (itemText == "中心线到裙边外径 (C)")
            ((System.Windows.Forms.Label)ctrl).Text = "Center Line to Skirt OD (C)";
          else if (itemText == "角撑板之间的半距离 (D)")
            ((System.Windows.Forms.Label)ctrl).Text = "Half Distance Between Gussets (D)";
          else if (itemText == "角撑板厚度 (E)")
            ((System.Windows.Forms.Label)ctrl).Text = "Gusset Thickness (E)";
          else if (itemText == "顶板长度 (F)")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Plate Length (F)";
          else if (itemText == "高度 (H)")
            ((System.Windows.Forms.Label)ctrl).Text = "Height (H)";
          else if (itemText == "基板厚度 (T1)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (T1)";
          else if (itemText == "顶板厚度 (T2)")
            ((System.Windows.Forms.Label)ctrl).Text = "Top Plate Thickness (T2)";
          else if (itemText == "标识&I")
            ((System.Windows.Forms.Label)ctrl).Text = "&Identifier";
          else if (itemText == "容器直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Diameter";
          else if (itemText == "基板长(A)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Length (E)(A)";
          else if (itemText == "接管间隙(B)")
            ((System.Windows.Forms.Label)ctrl).Text = "Nozzle Clearance (B)";
          else if (itemText == "耐磨板厚度(C)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Thickness (tp)(C)";
          else if (itemText == "基板厚度(D)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Plate Thickness (tb)(D)";
          else if (itemText == "基板宽度(F)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Width (F)";
          else if (itemText == "鞍座宽度(G)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Width (b)(G)";
          else if (itemText == "耐磨板宽度(H)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Width (H)";
          else if (itemText == "腹板厚度(I)")
            ((System.Windows.Forms.Label)ctrl).Text = "Web Thickness (I)";
          else if (itemText == "肋板厚度(J)")
            ((System.Windows.Forms.Label)ctrl).Text = "Rib Thickness (J)";
          else if (itemText == "地脚螺栓尺寸(M)")
            ((System.Windows.Forms.Label)ctrl).Text = "Anchor Bolt Size (M)";
          else if (itemText == "筋板数")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Ribs";
          else if (itemText == "鞍座接触角(N)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Contact Angle (N)";
          else if (itemText == "耐磨板接触角(O)")
            ((System.Windows.Forms.Label)ctrl).Text = "Wear Plate Contact Angle (O)";
          else if (itemText == "基地延伸(P)")
            ((System.Windows.Forms.Label)ctrl).Text = "Base Extends (x)(P)";
          else if (itemText == "许用应力(Q)")
            ((System.Windows.Forms.Label)ctrl).Text = "Allowable Stress (Q)";
          else if (itemText == "鞍座屈服应力(R)")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Yield Stress (R)";
          else if (itemText == "鞍座材料")
            ((System.Windows.Forms.Label)ctrl).Text = "Saddle Material";
          else if (itemText == "螺栓数量")
            ((System.Windows.Forms.Label)ctrl).Text = "Number of Bolts";
          else if (itemText == "法兰向导将根据激活法兰向导时可用的壳直径找到优化的法兰几何形状")
            ((System.Windows.Forms.Label)ctrl).Text = "The flange wizard will find an optimized flange geometry based on the shell diameter\r\navailable at the time the flange wizard was activated.";
          else if (itemText == "外壳内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell ID";
          else if (itemText == "外壳厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Thickness";
          else if (itemText == "容器材料许用应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Material Allowable Stress:";
          else if (itemText == "容器材料屈服应力")
            ((System.Windows.Forms.Label)ctrl).Text = "Vessel Material Yield Stress:";
          else if (itemText == "吊耳屈服强度Sy")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Yield Stress, Sy:";
          else if (itemText == "拉伸&T")
            ((System.Windows.Forms.Label)ctrl).Text = "&Tensile";
          else if (itemText == "剪切&h")
            ((System.Windows.Forms.Label)ctrl).Text = "&Shear";
          else if (itemText == "承座&g")
            ((System.Windows.Forms.Label)ctrl).Text = "Bearin&g";
          else if (itemText == "焊接弯曲&B")
            ((System.Windows.Forms.Label)ctrl).Text = "&Bending";
          else if (itemText == "焊接剪切&S")
            ((System.Windows.Forms.Label)ctrl).Text = "&Weld Shear";
          else if (itemText == "厚度&T")
            ((System.Windows.Forms.Label)ctrl).Text = "&Thickness";
          else if (itemText == "密度&D")
            ((System.Windows.Forms.Label)ctrl).Text = "&Density";
          else if (itemText == "每个筒体长接缝数")
            ((System.Windows.Forms.Label)ctrl).Text = "Long Seams on Each Shell";
          else if (itemText == "起始角")
            ((System.Windows.Forms.Label)ctrl).Text = "Starting Angle";
          else if (itemText == "交错接缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Stagger Seam by";
          else if (itemText == "每个壳体段")
            ((System.Windows.Forms.Label)ctrl).Text = "Each Shell Course";
          else if (itemText == "*过渡件和裙座可以不按比例")
            ((System.Windows.Forms.Label)ctrl).Text = "*Transition and skirts may not be to scale";
          else if (itemText == "外壳展出(北为 0 度)")
            ((System.Windows.Forms.Label)ctrl).Text = "Shell Rollout (North is 0 degrees)";
          else if (itemText == "位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Location";
          else if (itemText == "方向")
            ((System.Windows.Forms.Label)ctrl).Text = "Orientation";
          else if (itemText == "标记")
            ((System.Windows.Forms.Label)ctrl).Text = "Mark";
          else if (itemText == "接管,托盘和所有其他位置的参考线")
            ((System.Windows.Forms.Label)ctrl).Text = "Reference line for nozzles, trays, and all others location";
          else if (itemText == "从基准偏移")
            ((System.Windows.Forms.Label)ctrl).Text = "Offset from Datum";
          else if (itemText == "外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Outer Diameter";
          else if (itemText == "标称厚度,t")
            ((System.Windows.Forms.Label)ctrl).Text = "Nominal Thickness, t";
          else if (itemText == "内部凸出")
            ((System.Windows.Forms.Label)ctrl).Text = "Internal Projection";
          else if (itemText == "内腐蚀")
            ((System.Windows.Forms.Label)ctrl).Text = "Corrosion Inner";
          else if (itemText == "外腐蚀")
            ((System.Windows.Forms.Label)ctrl).Text = "Corrosion Outer";
          else if (itemText == "角焊缝内部")
            ((System.Windows.Forms.Label)ctrl).Text = "Fillet Weld Inner";
          else if (itemText == "下角焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Fillet Weld Lower";
          else if (itemText == "坡口焊缝")
            ((System.Windows.Forms.Label)ctrl).Text = "Groove Weld";
          else if (itemText == "用户指定从开口中心线开始测量的补强极限.")
            ((System.Windows.Forms.Label)ctrl).Text = "User specified limits of reinforcement are\r\nmeasured from the opening center line.";
          else if (itemText == "每个吊耳的近似提升重量=")
            ((System.Windows.Forms.Label)ctrl).Text = "Approximate lift weight per lug=";
          else if (itemText == "[吨]")
            ((System.Windows.Forms.Label)ctrl).Text = "[Tons]";
          else if (itemText == "环腐蚀余量")
            ((System.Windows.Forms.Label)ctrl).Text = "Ring Corrosion Allowance";
          else if (itemText == "最大深厚比")
            ((System.Windows.Forms.Label)ctrl).Text = "Max. Depth to Thickness Ratio";
          else if (itemText == "从鞍座中心距离")
            ((System.Windows.Forms.Label)ctrl).Text = "Distance from Center of Saddle";
          else if (itemText == "正值：到头部的距离\r\n负值：离头部的距离")
            ((System.Windows.Forms.Label)ctrl).Text = "Positive Value: distance towards heads\r\nNagtive Value: distance away from heads";
          else if (itemText == "焊接配置")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Configuration";
          else if (itemText == "焊缝长度")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Length";
          else if (itemText == "焊缝间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Spacing";
          else if (itemText == "焊接尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Weld Size";
          else if (itemText == "加强板边 a")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Side a";
          else if (itemText == "加强板边 b")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Side b";
          else if (itemText == "加强板厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness";
          else if (itemText == "加强板尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Weld Size";
          else if (itemText == "# 该组中的托盘数")
            ((System.Windows.Forms.Label)ctrl).Text = "# of Trays in This Group";
          else if (itemText == "底托盘的位置")
            ((System.Windows.Forms.Label)ctrl).Text = "Location of Bottom Tray";
          else if (itemText == "托盘间距")
            ((System.Windows.Forms.Label)ctrl).Text = "Tray Spacing";
          else if (itemText == "托盘直径")
            ((System.Windows.Forms.Label)ctrl).Text = "Tray Diameter";
          else if (itemText == "托盘重量")
            ((System.Windows.Forms.Label)ctrl).Text = "Tray Weight";
          else if (itemText == "支持与杂项重量&M")
            ((System.Windows.Forms.Label)ctrl).Text = "Support && Misc. Weight";
          else if (itemText == "托盘上的液体深度")
            ((System.Windows.Forms.Label)ctrl).Text = "Liquid Depth on Tray";
          else if (itemText == "液体比重")
            ((System.Windows.Forms.Label)ctrl).Text = "Liquid Specific Gravity";
          else if (itemText == "管道外径 (Dpipe)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pipe Outer Diameter (Dpipe)";
          else if (itemText == "最小管道厚度 (tp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Pipe Thickness (tp)";
          else if (itemText == "从")
            ((System.Windows.Forms.Label)ctrl).Text = "from";
          else if (itemText == "偏心距 (E)")
            ((System.Windows.Forms.Label)ctrl).Text = "Eccentricity (E)";
          else if (itemText == "中心线距离 (L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Centerline Distance (L)";
          else if (itemText == "坡口焊缝尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Groove Weld Size";
          else if (itemText == "套环焊缝尺寸 (twc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Collar Weld Size (twc)";
          else if (itemText == "焊盘宽度 (Wpad)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width (Wpad)";
          else if (itemText == "焊盘厚度 (Tpad)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness (Tpad)";
          else if (itemText == "垫板焊尺寸")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Weld Size";
          else if (itemText == "材料&M")
            ((System.Windows.Forms.Label)ctrl).Text = "&Material";
          else if (itemText == "吊耳长度&L")
            ((System.Windows.Forms.Label)ctrl).Text = "&Lug Length";
          else if (itemText == "吊耳高度&H")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug &Height";
          else if (itemText == "吊耳厚度&T")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug &Thickness";
          else if (itemText == "孔径&D")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole &Diameter";
          else if (itemText == "影响因子&I")
            ((System.Windows.Forms.Label)ctrl).Text = "&Impact Factor";
          else if (itemText == "焊缝尺寸&W")
            ((System.Windows.Forms.Label)ctrl).Text = "&Weld Size";
          else if (itemText == "孔偏移中心&O")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole &Offset from Center";
          else if (itemText == "距离底部的孔高&B")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole Height from &Base";
          else if (itemText == "焊盘长度&g")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Len&gth";
          else if (itemText == "焊盘宽度&W")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad &Width";
          else if (itemText == "焊盘厚度&T")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad &Thickness";
          else if (itemText == "吊耳板长(L)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Plate Length (L)";
          else if (itemText == "吊耳板高(H)")
            ((System.Windows.Forms.Label)ctrl).Text = "Lug Height (H)";
          else if (itemText == "孔偏移吊耳中心线量 (a1)")
            ((System.Windows.Forms.Label)ctrl).Text = "Hole offset from lug center line (a1)";
          else if (itemText == "孔距底部的高 (a2)")
            ((System.Windows.Forms.Label)ctrl).Text = "Height of hole from base (a2)";
          else if (itemText == "最大负载角(Beta)")
            ((System.Windows.Forms.Label)ctrl).Text = "Maximum Load Angle (Beta)";
          else if (itemText == "设计系数")
            ((System.Windows.Forms.Label)ctrl).Text = "Design Factor";
          else if (itemText == "套环厚度 (tc)")
            ((System.Windows.Forms.Label)ctrl).Text = "Collar Thickness (tc)";
          else if (itemText == "焊盘长度(纵向)(Lp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Length (Longitudinal) (Lp)";
          else if (itemText == "焊盘宽度(周向)(Bp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width (Circumferential) (Bp)";
          else if (itemText == "Strohal 数将根据加拿大建筑规范 NBC 1995 计算，结构评论（第 4 部分）。\r\n 如果您希望指定自己的 Strohal 编号，选中下面的框并输入值。")
            ((System.Windows.Forms.Label)ctrl).Text = "The Strohal number will be calculated based on Canada Building Code NBC 1995,\r\nstructural commentaries (Part 4). If you prefer to specify your own Strohal number,\r\ncheck the box below and enter the values.";
          else if (itemText == "将使用论文“工艺塔临界阻尼百分比评估”（Gupta 等人）中指定的方法的修改版和\r\n更保守的版本为您估算阻尼系数。 如果您希望指定自己的阻尼系数，请选中下面\r\n的覆盖复选框，然后在出现的编辑字段中输入所需的阻尼系数。")
            ((System.Windows.Forms.Label)ctrl).Text = "Damping coefficients will be estimated for you using a modified and more conservative\r\nversion of the method specified in the paper \"Evaluation of Percent Critical Damping\r\nof Process Tower\" (Gupta et al). If you prefer to specify your own damping coefficients,\r\ncheck the override checkbox below and enter the desire damping coefficients in the \r\nedit fields, which will appear.";
          else if (itemText == "操作")
            ((System.Windows.Forms.Label)ctrl).Text = "Operating";
          else if (itemText == "空")
            ((System.Windows.Forms.Label)ctrl).Text = "Empty";
          else if (itemText == "真空")
            ((System.Windows.Forms.Label)ctrl).Text = "Vacuum";
          else if (itemText == "测试")
            ((System.Windows.Forms.Label)ctrl).Text = "Test";
          else if (itemText == "螺栓总截面=")
            ((System.Windows.Forms.Label)ctrl).Text = "Total Bolt Area=";
          else if (itemText == "所需螺栓截面=")
            ((System.Windows.Forms.Label)ctrl).Text = "Required Bolt\r\nArea=";
          else if (itemText == "所需厚度=")
            ((System.Windows.Forms.Label)ctrl).Text = "Required Thk=";
          else if (itemText == "最小固定螺栓\r\n载荷=")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Seating Bolt Load=";
          else if (itemText == "最小操作螺栓\r\n负载=")
            ((System.Windows.Forms.Label)ctrl).Text = "Min. Operating Bolt Load=";
          else if (itemText == "刚性指数 J=")
            ((System.Windows.Forms.Label)ctrl).Text = "Rigidity Index J=";
          else if (itemText == "最大允许工作\r\n压力(MAWP)=")
            ((System.Windows.Forms.Label)ctrl).Text = "MAWP=";
          else if (itemText == "最大允许压力\r\n(MAP)=")
            ((System.Windows.Forms.Label)ctrl).Text = "MAP=";
          else if (itemText == "最大允许外压\r\n(MAEP)=")
            ((System.Windows.Forms.Label)ctrl).Text = "MAEP=";
          else if (itemText == "补强板长度 (Lp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Length (Lp)";
          else if (itemText == "补强板宽度 (Bp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Width (Bp)";
          else if (itemText == "补强板厚度 (tp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Thickness (tp)";
          else if (itemText == "补强板焊尺寸 (twp)")
            ((System.Windows.Forms.Label)ctrl).Text = "Pad Weld (twp)";
          else if (itemText == "长轴外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Maximum Axial OD";
          else if (itemText == "短轴外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Minimum Axial OD";
          else if (itemText == "压力")
            ((System.Windows.Forms.Label)ctrl).Text = "Pressure";
          else if (itemText == "温度")
            ((System.Windows.Forms.Label)ctrl).Text = "Temperature";
          else if (itemText == "内腐蚀")
            ((System.Windows.Forms.Label)ctrl).Text = "Inner Corrosion";
          else if (itemText == "重量")
            ((System.Windows.Forms.Label)ctrl).Text = "Weight";
          else if (itemText == "规范版本")
            ((System.Windows.Forms.Label)ctrl).Text = "Code Edition";
          else if (itemText == "为了 C")
            ((System.Windows.Forms.Label)ctrl).Text = "for C";
          else if (itemText == "许用应力(%)")
            ((System.Windows.Forms.Label)ctrl).Text = "Allowable Stress(%)";
          else if (itemText == "法兰垫外径")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Outer";
          else if (itemText == "法兰垫内径")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Inner";
          else if (itemText == "法兰垫厚度")
            ((System.Windows.Forms.Label)ctrl).Text = "Stud Pad Thk";
        }
        else if (ctrl.GetType() == typeof(System.Windows.Forms.Button))
        {
          // Buttons use their own table, separate from the caption table. For example, the same
          // Chinese text "注释&m" becomes "N&ote" on a button, while the caption table at the top
          // would turn it into "Commentary" for a window title. The text is read once into a local
          // before the chain of comparisons, just as in the label branch. As with labels, an
          // exact-type test guards this branch, so button subclasses are not converted here and
          // keep their Chinese text unless some other path reaches them.
          string itemText = ((System.Windows.Forms.Button)ctrl).Text;

          // Most button keys carry a trailing "&letter" because the Chinese text put its access
          // key at the end. The English replacement moves the ampersand to a letter inside the
          // English word, so the Alt shortcut can change. For example, "确定&K" becomes "O&K", which
          // keeps Alt+K, while "用户定义&U" becomes "&User Defined". Some keys are accepted in several
          // forms and mapped to one result. For example, "取消&c" and "取消&C" both give "&Cancel",
          // and three spellings of the bolt lookup button give "&Bolt Lookup". The first match in
          // the chain wins.
          if (itemText == "材料属性&M")
            ((System.Windows.Forms.Button)ctrl).Text = "Material &Properties";
          else if (itemText == "用户定义&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&User Defined";
          else if (itemText == "覆层&d/衬层/绝缘")
            ((System.Windows.Forms.Button)ctrl).Text = "Cla&dding/Lining/Insulation";
          else if (itemText == "拷贝上次&L")
            ((System.Windows.Forms.Button)ctrl).Text = "Copy &Last";
          else if (itemText == "注释&m")
            ((System.Windows.Forms.Button)ctrl).Text = "N&ote";
          else if ((itemText == "取消&c")||(itemText == "取消&C"))
            ((System.Windows.Forms.Button)ctrl).Text = "&Cancel";
          else if (itemText == "下面&N>>")
            ((System.Windows.Forms.Button)ctrl).Text = "&Next>>";
          else if (itemText == "<<前面&P")
            ((System.Windows.Forms.Button)ctrl).Text = "<<&Previous";
          else if (itemText == "确定&K")
            ((System.Windows.Forms.Button)ctrl).Text = "O&K";
          else if (itemText == "结果详细&D>>")
            ((System.Windows.Forms.Button)ctrl).Text = "&Details>>";
          else if (itemText == "选择管帽(NPS)&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Select Pipe Cap (NPS)";
          else if (itemText == "从拷贝&f...")
            ((System.Windows.Forms.Button)ctrl).Text = "Copy &from...";
          else if (itemText == "用户自定义&D")
            ((System.Windows.Forms.Button)ctrl).Text = "User &defined";
          else if (itemText == "<<返回&B")
            ((System.Windows.Forms.Button)ctrl).Text = "<<&Back";
          else if (itemText == "从拷贝&p...")
            ((System.Windows.Forms.Button)ctrl).Text = "Co&py from...";
          else if (itemText == "注释&o")
            ((System.Windows.Forms.Button)ctrl).Text = "N&otes";
          else if (itemText == "编辑垫片列表&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Edit Gasket List";
          else if (itemText == "ASME垫圈细节&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&ASME Gasket Details";
          else if (itemText == "使用者定义&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&User Defined";
          else if (itemText == "&B16.5/16.47\r\n法兰尺寸")
            ((System.Windows.Forms.Button)ctrl).Text = "&B16.5/16.47\r\nDimensions";
          else if (itemText == "法兰向导&F")
            ((System.Windows.Forms.Button)ctrl).Text = "&Flange Wizard";
          else if (itemText == "编辑垫片列表&L")
            ((System.Windows.Forms.Button)ctrl).Text = "Edit Gasket &List";
          else if (itemText == "用户定义&V")
            ((System.Windows.Forms.Button)ctrl).Text = "User &Defined";
          else if (itemText == "用户定义&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&User &Defined";
          else if (itemText == "标准接管&S\r\n查询")
            ((System.Windows.Forms.Button)ctrl).Text = "&Standard Size\r\nLook-up";
          else if (itemText == "添加ASME B16.5/B16.47 法兰&F")
            ((System.Windows.Forms.Button)ctrl).Text = "Add ASME B16.5/B16.47 &Flange";
          else if (itemText == "添加附录 2 法兰&g")
            ((System.Windows.Forms.Button)ctrl).Text = "Add Appendix 2 Flan&ge";
          else if (itemText == "计算选项&O")
            ((System.Windows.Forms.Button)ctrl).Text = "Calculation &Options";
          else if (itemText == "拷贝现有接管&E")
            ((System.Windows.Forms.Button)ctrl).Text = "Copy &Existing Nozzle";
          else if (itemText == "复制现有平台&p")
            ((System.Windows.Forms.Button)ctrl).Text = "Co&py Existing Flatform";
          else if (itemText == "<-自动喇叭形")
            ((System.Windows.Forms.Button)ctrl).Text = "<-Auto Flare";
          else if (itemText == "添加裙座开孔")
            ((System.Windows.Forms.Button)ctrl).Text = "Add &Skirt Opening";
          else if (itemText == "修改裙座和开孔&O...")
            ((System.Windows.Forms.Button)ctrl).Text = "Edit Skirt &Opening(s)...";
          else if (itemText == "添加基环&A>>")
            ((System.Windows.Forms.Button)ctrl).Text = "&Attach Base Ring>>";
          else if ((itemText == "查找\r\n螺栓&B")||(itemText == "螺栓查找&L")||(itemText == "螺栓查找&B"))
            ((System.Windows.Forms.Button)ctrl).Text = "&Bolt Lookup";
          else if (itemText == "更改视图&V")
            ((System.Windows.Forms.Button)ctrl).Text = "Change &View";
          else if (itemText == "标准底板细节&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Standard Base Plate Details";
          else if (itemText == "标准鞍座细节&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Standard Saddle Details";
          else if (itemText == "设置相等筋板间距&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Set Equal Rib Spacing";
          else if (itemText == "添加加强环&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&Add Stiffener Rings";
          else if (itemText == "保存默认值")
            ((System.Windows.Forms.Button)ctrl).Text = "Save Defaults";
          else if (itemText == "涡流/阻尼系数&V")
            ((System.Windows.Forms.Button)ctrl).Text = "&Vortex Shedding / Damping Coefficients";
          else if (itemText == "单个组件的有效直径增量&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Effective OD Increment for Individual Component";
          else if (itemText == "NBC 查询")
            ((System.Windows.Forms.Button)ctrl).Text = "NBC Look Up";
          else if (itemText == "地形因素 Ct")
            ((System.Windows.Forms.Button)ctrl).Text = "Topographic Factor Ct";
          else if (itemText == "计算&l Cf")
            ((System.Windows.Forms.Button)ctrl).Text = "Ca&lculate Cf";
          else if (itemText == "查看NBC")
            ((System.Windows.Forms.Button)ctrl).Text = "NBC Look Up";
          else if (itemText == "填充到顶&F")
            ((System.Windows.Forms.Button)ctrl).Text = "&Fill to Top of Chamber";
          else if (itemText == "新&N")
            ((System.Windows.Forms.Button)ctrl).Text = "&New";
          else if (itemText == "编辑&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Edit";
          else if (itemText == "删除&D")
            ((System.Windows.Forms.Button)ctrl).Text = "&Delete";
          else if (itemText == "保存&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Save";
          else if (itemText == "关闭&s")
            ((System.Windows.Forms.Button)ctrl).Text = "Clo&se";
          else if (itemText == "拷贝&p")
            ((System.Windows.Forms.Button)ctrl).Text = "Co&py";
          else if (itemText == "仅显示用户定义的&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Show User Defined Only";
          else if (itemText == "选择所有&A")
            ((System.Windows.Forms.Button)ctrl).Text = "Select &All";
          else if (itemText == "清除所有&A")
            ((System.Windows.Forms.Button)ctrl).Text = "Clea&r All";
          else if (itemText == "隐藏全套&H")
            ((System.Windows.Forms.Button)ctrl).Text = "&Hide Full Set";
          else if (itemText == "更新子集&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&Update Subset";
          else if (itemText == "显示注释&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Show Notes";
          else if (itemText == "产品形式&P")
            ((System.Windows.Forms.Button)ctrl).Text = "&Product Forms";
          else if (itemText == "添加&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&Add";
          else if (itemText == "前行<<&P")
            ((System.Windows.Forms.Button)ctrl).Text = "<<&Previous";
          else if (itemText == "下行>>&N")
            ((System.Windows.Forms.Button)ctrl).Text = "&Next>>";
          else if (itemText == "保存默认值&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Save Defaults";
          else if (itemText == "颜色")
            ((System.Windows.Forms.Button)ctrl).Text = "Color";
          else if (itemText == "渲染引擎")
            ((System.Windows.Forms.Button)ctrl).Text = "Rendering Engine";
          else if (itemText == "加载方案")
            ((System.Windows.Forms.Button)ctrl).Text = "Load Scheme";
          else if (itemText == "保存方案")
            ((System.Windows.Forms.Button)ctrl).Text = "Save Scheme";
          else if (itemText == "运用")
            ((System.Windows.Forms.Button)ctrl).Text = "Apply";
          else if (itemText == "管道尺寸查找")
            ((System.Windows.Forms.Button)ctrl).Text = "Pipe Size\r\nLook-Up";
          else if (itemText == "重置为推荐值")
            ((System.Windows.Forms.Button)ctrl).Text = "Reset to recommended values";
          else if (itemText == "重置可避免的警告消息")
            ((System.Windows.Forms.Button)ctrl).Text = "Reset Avoidable\r\nWarning Message";
          else if (itemText == "临时文件目录")
            ((System.Windows.Forms.Button)ctrl).Text = "Temp File Directory";
          else if (itemText == "相机优先项")
            ((System.Windows.Forms.Button)ctrl).Text = "Camera Preferences";
          else if (itemText == "删除所有备份容器文件")
            ((System.Windows.Forms.Button)ctrl).Text = "Erase all backup vessel files";
          else if (itemText == "备份文件目录")
            ((System.Windows.Forms.Button)ctrl).Text = "Backup File Directory";
          else if (itemText == "全部更新")
            ((System.Windows.Forms.Button)ctrl).Text = "Update All";
          else if (itemText == "清除选项&S")
            ((System.Windows.Forms.Button)ctrl).Text = "Clear &Selections";
          else if (itemText == "选择所有&A")
            ((System.Windows.Forms.Button)ctrl).Text = "Select &All";
          else if (itemText == "输入所选组件的改变&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Enter Changers for Selected Components";
          else if (itemText == "弯头连接&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Elbow Connections";
          else if (itemText == "平面视图&V")
            ((System.Windows.Forms.Button)ctrl).Text = "Plain &View";
          else if (itemText == "WRC 局部应力&W")
            ((System.Windows.Forms.Button)ctrl).Text = "&WRC Local Stresses";
          else if (itemText == "局部有限元(FEA)&F")
            ((System.Windows.Forms.Button)ctrl).Text = "Local &FEA";
          else if (itemText == "自动")
            ((System.Windows.Forms.Button)ctrl).Text = "Auto";
          else if (itemText == "出口螺柱细节")
            ((System.Windows.Forms.Button)ctrl).Text = "Studding Outlet Details";
          else if (itemText == "仅显示用户定义&U")
            ((System.Windows.Forms.Button)ctrl).Text = "Only Show &User Defined";
          else if (itemText == "添加新的载荷工况&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&Add new load case";
          else if (itemText == "复制载荷工况&p")
            ((System.Windows.Forms.Button)ctrl).Text = "Co&py load case";
          else if (itemText == "删除载荷工况&D")
            ((System.Windows.Forms.Button)ctrl).Text = "&Delete load case";
          else if (itemText == "转换为完整的用户定义材料&F")
            ((System.Windows.Forms.Button)ctrl).Text = "Convert to &Full User Defined material";
          else if (itemText == "新&N")
            ((System.Windows.Forms.Button)ctrl).Text = "&New";
          else if (itemText == "编辑所有应力值&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Edit All\r\nStress Values";
          else if (itemText == "添加新&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&Add New";
          else if (itemText == "无选择&N")
            ((System.Windows.Forms.Button)ctrl).Text = "";
          else if (itemText == "许用应力值&A")
            ((System.Windows.Forms.Button)ctrl).Text = "&Allowable\r\nStress Values";
          else if (itemText == "使用者定\r\n义吊耳&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&User Defined\r\nLift Lugs";
          else if (itemText == "标准卸扣\r\n尺寸查询")
            ((System.Windows.Forms.Button)ctrl).Text = "Standard\r\nShackle Size\r\n&Look-up";
          else if (itemText == "重置&R")
            ((System.Windows.Forms.Button)ctrl).Text = "&Reset";
          else if (itemText == "系列 8&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Series 8";
          else if (itemText == "粗牙&r")
            ((System.Windows.Forms.Button)ctrl).Text = "Coa&rse";
          else if (itemText == "公制&M")
            ((System.Windows.Forms.Button)ctrl).Text = "&Metric";
          else if (itemText == "&AISC")
            ((System.Windows.Forms.Button)ctrl).Text = "&AISC";
          else if (itemText == "另存为默认值&S")
            ((System.Windows.Forms.Button)ctrl).Text = "&Save as Defaults";
          else if (itemText == "重置为默认值&R")
            ((System.Windows.Forms.Button)ctrl).Text = "&Reset to Default Values";
          else if (itemText == "对所选组件输入更改&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Enter Changes for Selected Components";
          else if (itemText == "根据接缝放置值重置接缝位置")
            ((System.Windows.Forms.Button)ctrl).Text = "Reset Seam Locations Based\r\non Seam Placement Value";
          else if (itemText == "调整起始角度以避免附件和相邻接缝")
            ((System.Windows.Forms.Button)ctrl).Text = "Adjust Starting Angle to Avoid\r\nAttachments and Adjacent Seams";
          else if (itemText == "清空选项&S")
            ((System.Windows.Forms.Button)ctrl).Text = "Clear &Selection";
          else if (itemText == "选择全部&A")
            ((System.Windows.Forms.Button)ctrl).Text = "Selection &All";
          else if (itemText == "输入所选组件的更改&E")
            ((System.Windows.Forms.Button)ctrl).Text = "&Enter Changes for Selected Components";
          else if (itemText == "复制外壳腐蚀余量&A")
            ((System.Windows.Forms.Button)ctrl).Text = "Copy Shell Corrosion &Allowance";
          else if (itemText == "环结构&R")
            ((System.Windows.Forms.Button)ctrl).Text = "&Ring Structure";
          else if (itemText == "用户定义吊耳&U")
            ((System.Windows.Forms.Button)ctrl).Text = "&User\r\nDefined Lugs";
          else if (itemText == "管道>>")
            ((System.Windows.Forms.Button)ctrl).Text = "Pipe>>";
          else if (itemText == "取消编辑&n")
            ((System.Windows.Forms.Button)ctrl).Text = "Ca&ncel Edit";
          else if (itemText == "前行<<&P")
            ((System.Windows.Forms.Button)ctrl).Text = "<<&Previous";
          else if (itemText == "下行>>&N")
            ((System.Windows.Forms.Button)ctrl).Text = "&Next>>";
          else if (itemText == "上载当前吊耳&L")
            ((System.Windows.Forms.Button)ctrl).Text = "&Load Current Lug";
          else if (itemText == "从列表中选择人孔")
            ((System.Windows.Forms.Button)ctrl).Text = "Select manway from list";
          else if (itemText == "结果详细<<&D")
            ((System.Windows.Forms.Button)ctrl).Text = "&Details<<";
        }
        
        else if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
        {
          // Check boxes get their own table. The text is read once into a local, and the
          // exact-type test guarantees the cast. Several replacements contain "\r\n", which splits
          // the English caption over two or three lines. This only displays as intended if the
          // check box is sized to show more than one line. In other replacements, "&&" keeps a
          // literal ampersand in the English caption, as in "F&&D heads", which shows as "F&D
          // heads" instead of turning the D into an access key.
          string itemText = ((System.Windows.Forms.CheckBox)ctrl).Text;
          // Keys must match the check box text exactly, including any embedded line breaks and the
          // kind of punctuation used. Brackets, quotation marks and commas may be full-width or
          // ASCII, and the two count as different characters. For example, "强制执行最大螺栓间距 &&
          // 应用间距修正系数" and the version with "\r\n" and "并" are separate keys. They map to
          // differently wrapped English sentences. Where the same key appears more than once in
          // this chain, only the first branch has any effect. Examples are "包括在提升重量中" and
          // "坡口焊缝为全熔透".
          if (itemText == "冲击试验")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "I&mpact Tested";
          else if (itemText == "材料正火")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Material &Normalized";
          else if (itemText == "材料晶粒细化")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Mat'l Fine Grain";
          else if (itemText == "焊后热处理")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "P&WHT Performed";
          else if (itemText == "最大MDMT/无MAWP")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Maximize MDMT/No MAWP";
          else if (itemText == "MDMT对应压力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Find Coincident Pres. for MDMT";
          else if (itemText == "规范案例2695 (使用 Div 2)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Use Code Case 2695 (Use Div 2)";
          else if (itemText == "内封头")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Inner Head";
          else if (itemText == "考虑试用长度")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider Trial Length";
          else if (itemText == "免除UG-16(b)(2)最小厚度须要")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Exempt from minimum thickness requirements UG-16(b)(2)";
          else if (itemText == "使用规范例案Code Case 2260")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Use Code Case 2260";
          else if (itemText == "小端折边")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Flare";
          else if (itemText == "大端折边")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Knuckle";
          else if (itemText == "使用设计内外压进行附录1-5和附录1-8的计算&d")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use design P && design Pe for Appendix 1-5 and \r\nAppendix 1-8 calculations";
          else if (itemText == "自动查找表I-10覆盖E")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Override automatic lookup of E from Table I-10";
          else if (itemText == "包括法兰盖")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Include Bolted Cover";
          else if (itemText == "无抗震刚度计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No Rigidity Calculations for Seismic";
          else if (itemText == "没有刚度App. 2-14(a)计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No Rigidity Calculations per App. 2-14(a)";
          else if (itemText == "刚度App. 2-14计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply App. 2-14 Rigidity Calculations";
          else if (itemText == "开槽设计")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Slotted Design";
          else if (itemText == "螺栓圆直径'C'超出法兰外径'A'")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Bolt Circle 'C' Beyond Flange OD 'A'";
          else if (itemText == "附录2-5(e)完全可用的螺栓负载")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Appendix 2-5(e) Full available Bolt Load";
          else if (itemText == "强制执行最大螺栓间距 && 应用间距修正系数")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Enforce Maximum Bolt Spacing && Apply Spacing Correction Factor";
          else if (itemText == "全面垫")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Full Face Gasket";
          else if (itemText == "强制执行最大螺栓间距并\r\n应用螺栓间距修正系数")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Enforce maximum bolt spacing and apply\r\nbolt spacing correction factor";
          else if (itemText == "输入 hr")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Input hr";
          else if (itemText == "根据UG-39(d)增加t补强")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Increase t for reinforcement per UG-39(d)";
          else if (itemText == "腐蚀作用在外径OD")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply corrosion to flange OD";
          else if (itemText == "使用输入值")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use These Values";
          else if (itemText == "有毂")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Hub";
          else if (itemText == "锻件包括法兰")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Forging includes flange";
          else if (itemText == "考虑外部载荷对\r\n法兰MAWP等级\r\n影响")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider external loadings\r\non flange MAWP rating";
          else if (itemText == "包括盲盖")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Include Blind\r\nFlange";
          else if (itemText == "椭圆人孔")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Elliptical\r\nManway";
          else if (itemText == "通过A类焊缝")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Through a Category A Joint";
          else if (itemText == "容器内环")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Ring Inside Vessel";
          else if (itemText == "找出圆桶体的最小厚度")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Find minimum thicknesses\r\nfor cylinders";
          else if (itemText == "顶部平台")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Top Platform";
          else if (itemText == "容器空时出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present When Vessel is Empty";
          else if (itemText == "测试期间出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present During Test";
          else if (itemText == "包括在提升重量中")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Include in Lift Weight";
          else if (itemText == "自动计算偏移量到裙座顶部（仅适用于附在头部的裙座）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Automatically calculate offset based on skirt top diameter\r\n(for skirts attached to heads only)";
          else if (itemText == "钢基础")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Steel Foundation";
          else if (itemText == "无筋板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No Gussets";
          else if (itemText == "有补强板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Pad";
          else if (itemText == "使用MAWP")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use MAWP";
          else if (itemText == "支撑腿支撑")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Braced Leg Support";
          else if (itemText == "减少腿偏心到 ")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Reduce Leg Eccentricity to ";
          else if (itemText == "固定在中心")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Pinned at Center";
          else if (itemText == "腿有补强板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Legs have reinforcing pads";
          else if (itemText == "顶板和底板的连续环（环形梁支撑）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Continuous Rings for Top and Base Plates (Ring Girder Support)";
          else if (itemText == "用户自定义负载")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User-Defined Load";
          else if (itemText == "应用解释 VIII-1-83-66 [UG-45]\r\nF&&D 封头上接管的要求]")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply Interpretation VIII-1-83-66 [UG-45]\r\nrequirements for nozzles on F&&D heads]";
          else if (itemText == "无UG-20(f)豁免")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No UG-20(f) exemptions";
          else if (itemText == "应用解释 VIII-1-86-175\r\n[腐蚀的 F&&D 头部几何形状\r\n必须满足 UG-32(j)]")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply Interpretation VIII-1-86-175\r\n[corroded F&&D head geometry\r\nmust meet UG-32(j)]";
          else if (itemText == "将解释 VIII-1-83-115\r\n应用于 (滑动整体式法兰)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply Interpretation VIII-1-83-115 for\r\n(slip-on integral type flange)";
          else if (itemText == "无UCS-66.1 MDMT减少")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No UCS-66.1 MDMT reduction";
          else if (itemText == "无UCS-68(c) MDMT减少")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No UCS-68(c) MDMT reduction";
          else if (itemText == "使用规范案例 2695（使用 Div 2 规则）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Code Case 2695 (Use Div 2 rules)";
          else if (itemText == "致命服务/完整 RT")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Lethal service/full RT";
          else if (itemText == "无附录 1-5,1-8\r\n在 15 psig 下计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No Appendix 1-5, 1-8\r\ncalculations under 15 psig";
          else if (itemText == "应用解释 1-01-37\r\n(接管UCS-66.1应力比)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Apply Interpretation 1-01-37\r\n(nozzle UCS-66.1 stress ratio)";
          else if (itemText == "使用规范案例\r\n2547 法兰刚度")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use code case 2547\r\n(flange rigidity)";
          else if (itemText == "支撑下方无风剪力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No wind shear below support";
          else if (itemText == "限制顶部偏转")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Limit top deflection to";
          else if (itemText == "根据第 29.8 节执行 16 psf 的最小设计风荷载")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Enforce Minimum Design Wind Load of 16 psf per Section 29.8";
          else if (itemText == "危险、有毒或爆炸性物质")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Hazardous, toxic or explosive content";
          else if (itemText == "使用ASCE 7-05补充2号CsMin规则")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use ASCE 7-05 Supplement No. 2 Rules for CsMin.";
          else if (itemText == "考虑垂直加速度")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider Vertical Accelerations";
          else if (itemText == "考虑4.1.8.1.(1)设计要求异常")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider Sentence 4.1.8.1.(1) design requirements exception";
          else if (itemText == "作为设备的计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Calculation as Equipment";
          else if (itemText == "在水压试验期间出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present During Hydrotest";
          else if (itemText == "操作时出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present When Operating";
          else if (itemText == "在3D草图中使用标识符作为标签")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Identifier as Label in 3D Sketch";
          else if (itemText == "在3D草图中标注液位")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Label Liquid Level in 3D Sketch";
          else if (itemText == "尺寸使用公制单位")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Dimensions use Metric Units";
          else if (itemText == "表1A")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Table 1A";
          else if (itemText == "表1B")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Table 1B";
          else if (itemText == "表3")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Table 3";
          else if (itemText == "许用应力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Allowable Stresses";
          else if (itemText == "仅显示用户定义&U")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Only Show &User Defined";
          else if (itemText == "连接点作为线的支持（仅限同心圆锥体）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Junctures act as lines support (concentric cones only)";
          else if (itemText == "计算 MAP（不包括喷嘴）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Calculate M&AP (excluding nozzles)";
          else if (itemText == "计算 MAWP（不包括接管）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Calculate MA&WP (excluding nozzles)";
          else if (itemText == "计算 MAEP（不包括喷嘴）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Calculate MA&EP (excluding nozzles)";
          else if (itemText == "限制所有腔室的 MAWP")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Limit MAWP for all chambers";
          else if (itemText == "不检查热关机（仅冷关机）")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do not investigate hot shut down (cold shut down only)";
          else if (itemText == "不考虑 ASCE 2.4.1 基本载荷组合 7 和 8")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do not consider ASCE 2.4.1 basic load combinations 7 and 8";
          else if (itemText == "不对地震荷载工况进行附录 2 法兰刚度计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do not perform Appendix 2 flange rigidity calculations for seismic load case";
          else if (itemText == "对 MAP 条件执行附录 2 法兰刚度计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Perform Appendix 2 flange rigidity calculations for MAP condition";
          else if (itemText == "根据附录 2 等式 (3) 强制执行螺栓间距")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Enforce bolt spacing per Appendix 2 equation (3)";
          else if (itemText == "图轴")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Draw Axes";
          else if (itemText == "标签轴")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Label Axes";
          else if (itemText == "使用“deg”而不是“°”来表示温度和角度输入的度数")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use ‘deg’ instead of ‘°’ to represent degrees in temperature and angle inputs";
          else if (itemText == "使用“^2”而不是“2”来表示压力和应力输入的平方单位")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use ‘^2’ instead of ‘2’ to represent squared units in pressure and stress inputs";
          else if (itemText == "使用文本“infinity”来表示无穷大符号")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use the text ‘infinity’ to represent the infinity symbol";
          else if (itemText == "低于1.5\"(p-No 1 材料)无焊接预热. UCS-56 P-No 1 (2)(b)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No weld preheat below 1.5\"\r\n(p-No 1 material). UCS-56 P-No 1 (2)(b)";
          else if (itemText == "车间测试新")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Shop Test New";
          else if (itemText == "现场测试新的，竖立的")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Field Test New, Erected";
          else if (itemText == "计算水压试验应力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Calculate hydrotest stress";
          else if (itemText == "现场测试腐蚀，竖立")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Field Test Corroded, Erected";
          else if (itemText == "补强板分裂的")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Pad is Split";
          else if (itemText == "接管腐蚀余量与母件相同")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Nozzle corrosion\r\nallowance same as parent";
          else if (itemText == "UG-37(h)(1) 补强板对接焊缝\r\n经过全面检查以确认完全熔透")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "UG-37(h)(1) pad butt welds are fully examined\r\nTo confirm full penetration";
          else if (itemText == "UG-37(h)(2)补强板对接焊缝与纵向焊缝成 > 45° 方向")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "UG-37(h)(2) pad butt welds oriented > 45° from long. Seam";
          else if (itemText == "完成后显示设计试用对话框")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Show design trial dialog when complete";
          else if (itemText == "允许内部突出")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Allow internal projection";
          else if (itemText == "设计作为入口")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Design as an access";
          else if (itemText == "在法兰上加一个盲板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Add a blind to the flange";
          else if (itemText == "从一个空文档开始")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Start with an empty document";
          else if (itemText == "打开容器最大化")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Open vessels maximized";
          else if (itemText == "自动调整容器大小")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Automatically resize vessel";
          else if (itemText == "显示经过时间对话框")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Show elapsed time dialog";
          else if (itemText == "自动复制上次")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Automatically copy last";
          else if (itemText == "在启动时打开最近的项目文件")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Open most recent Project File on Startup";
          else if (itemText == "自动按“详细信息”")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Automatically press “Details”";
          else if (itemText == "抑制缺陷列表中的警告")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Suppress warnings from deficiencies list";
          else if (itemText == "抑制缺陷对话框")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Suppress deficiencies dialog";
          else if (itemText == "禁用容器快照")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Disable vessel snapshot";
          else if (itemText == "反转鼠标滚轮缩放")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Invert Mouse Wheel Zoom";
          else if (itemText == "左侧自动摄像头")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Automatic Camera on left";
          else if (itemText == "在启动时显示“每日提示”")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Show “Tip of the Day” on Startup";
          else if (itemText == "处理多个文件时显示标签")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Display tabs when working with multiple files";
          else if (itemText == "保存容器文件的备份副本")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Saving a backup copy of the vessel file";
          else if (itemText == "导出为 XML/Coster")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Export to XML / Coster";
          else if (itemText == "导出到绘图器")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Export to Drafter";
          else if (itemText == "运行规范计算时导出到 XML (F3)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Export to XML when Code calculations are run (F3)";
          else if (itemText == "将上一个文件的位置用于下一个文件")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use last File’s position for next file";
          else if (itemText == "创建整体布置图")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Create general arrangement drawing";
          else if (itemText == "设计数据")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Design Data";
          else if (itemText == "尺寸")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Dimensions";
          else if (itemText == "接管标签")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Nozzle Tags";
          else if (itemText == "中心线")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Center Lines";
          else if (itemText == "为腔室 MAWP 设计接管，其中腔室 MAWP\r\n忽略 ASME B16.5/16.47 法兰等级。")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Design nozzles for chamber MAWP where\r\nchamber MAWP ignores ASME B16.5/16.47 flange rating.";
          else if (itemText == "提高法兰等级以满足腔室 MAP/MAWP")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Increase flange class rating to meet chamber MAP/MAWP";
          else if (itemText == "查找接管 MAP")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Find nozzle MAP";
          else if (itemText == "由管道制成的接管输入作为最小厚度")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Nozzles made from pipe are entered as minimum thickness";
          else if (itemText == "接管外径作为输入")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Nozzles are entered as outer diameter";
          else if (itemText == "在报告草图中显示接管补强限制")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Show limits of reinforcement in report sketches";
          else if (itemText == "从接管草图上的尺寸中删除尾随零")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Remove trailing zeros from dimensions on nozzle sketches";
          else if (itemText == "如果开口通不过1-7(b)，请使用规范案例 2236")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Code Case 2236 if opening fails 1-7(b)";
          else if (itemText == "全接管区域更换")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Full nozzle area replacement";
          else if (itemText == "在 UG-37(a) 壳“tr”计算中考虑纵向应力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider longitudinal stress in UG-37(a) shell ‘tr’ calculation";
          else if (itemText == "使用附录 1-9 代替 UG-37")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Appendix 1-9 in lieu of UG-37";
          else if (itemText == "使用附录 1-10 代替 UG-37")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Appendix 1-10 in lieu of UG-37";
          else if (itemText == "绘下坡口焊缝倒角")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Draw lower grove weld bevel out";
          else if (itemText == "坡口焊缝为全熔透")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Groove welds are full penetration";
          else if (itemText == "输入由管制成的圆柱壳作为最小厚度.")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Cylindrical shells made from pipe are entered as minimum thickness.";
          else if (itemText == "输入 ASME B16.9 管帽作为最小厚度.")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "ASME B16.9 pipe caps are entered as minimum thickness.";
          else if (itemText == "用户定义的板厚度增量")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User defined thickness increment for plate";
          else if (itemText == "圆应力值符合 ASME II-D 表 1A 注 (b) 2007 向前版")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Round stress values per ASME II-D Table 1A Note (b) 2007 Edition forward";
          else if (itemText == "强制使用 UG-32 公式对2:1封头的计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Force 2:1 heads to use UG-32 formulas";
          else if (itemText == "强制使用 UG-32 公式对F&D封头的计算")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Force F&&D heads to use UG-32 formulas";
          else if (itemText == "接管水压测试应力，使用 PVP-399 用于 WRC 应力强度因子")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Nozzles use PVP-399 for WRC stress intensity factor and hydrotest stress";
          else if (itemText == "使用 ASME B30.20 吊耳许用应力")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use ASME B30.20 for lift lug allowable stresses";
          else if (itemText == "在尾耳/底环计算中考虑支柱")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider strut in tail lug/base ring calculation";
          else if (itemText == "在焊接应力计算中考虑支撑板焊缝")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Consider brace plate weld in weld stress calculations";
          else if (itemText == "禁用 ASME B16.5 第 5.4.2 段对 150 级法兰的警告")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Disable ASME B16.5 paragraph 5.4.2 warnings for Class 150 flanges";
          else if (itemText == "最大螺栓数")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Maximum bolt count";
          else if (itemText == "最小螺栓直径")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Minimum bolt diameter";
          else if (itemText == "显示圆桶、过渡壳体、裙座和半圆封头上的纵向接缝")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Show longitudinal seams on cylinders, transitions, skirts, and hemi heads";
          else if (itemText == "容器为空时出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present when Vessel is Empty";
          else if (itemText == "水压试验时出现")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Present when Hydrotest";
          else if (itemText == "包括在提升重量中")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Include in Lift Weight";
          else if (itemText == "仅显示补强极限尺寸")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Only Show Dimensions of Limits of Reinforcement";
          else if (itemText == "下坡口焊缝向外")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Draw Lower Groove Weld Bevel Out";
          else if (itemText == "坡口焊缝为全熔透")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Groove Welds are Full Penetration";
          else if (itemText == "垫是分裂的")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Pad is Split";
          else if (itemText == "UG-37(h)(1)焊盘对接焊缝经过全面检查")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "UG-37(h)(1) pad butt welds are fully examined.";
          else if (itemText == "UG-37(h)(2)垫对焊定向从纵焊缝 > 45°")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "UG-37(h)(2) pad butt welds oriented > 45° from long. seam.";
          else if (itemText == "管道&P")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Pipes";
          else if (itemText == "螺纹联\r\n轴器&T")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Threaded Couplings";
          else if (itemText == "螺柱&d")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Stu&dding";
          else if (itemText == "仅标准管道表&S")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Standard Pipe Schedule Only";
          else if (itemText == "用户定义的 SIF")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User Defined SIF";
          else if (itemText == "仅报告仅包括控制负载")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Report governing load case(s) only";
          else if (itemText == "排除壳区域A1")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Exclude Shell Area A1";
          else if (itemText == "不包括接管向外A2")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Exclude Outward Nozzle A2";
          else if (itemText == "不包括接管向内A3")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Exclude Inward Nozzle A3";
          else if (itemText == "使用父组件的设计压力P")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use parent component's design P";
          else if (itemText == "使用者指定的补强极限")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User Specified Limit of Reinforcement";
          else if (itemText == "使用附录1-9代替UG-37")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Appendix 1-9 in lieu of UG-37";
          else if (itemText == "使用附录1-10代替UG-37")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Use Appendix 1-10 in lieu of UG-37";
          else if (itemText == "无UG-36(c)3(a)豁免")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "No UG-36(c)3(a) Exemption";
          else if (itemText == "正火处理")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Normalized";
          else if (itemText == "管材")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Pipe material";
          else if (itemText == "碳钢材质")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Carbon steel material";
          else if (itemText == "将此保存到主数据库")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Save this to main database";
          else if (itemText == "有加固垫")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has ReinforcementPad";
          else if (itemText == "支撑板到封头")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Brace Plate to Head";
          else if (itemText == "有套环")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Collar";
          else if (itemText == "套环有空心条")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Collar is hollow bar";
          else if (itemText == "有扩展的焊接区域")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Extended Weld Area";
          else if (itemText == "有垫板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Pad";
          else if (itemText == "公制")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Metric";
          else if (itemText == "仅显示补强极限尺寸")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Only show reinforcement dimensions";
          else if (itemText == "用户指定的补强极限")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User specified limits of reinforcement";
          else if (itemText == "也可作为加强环")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Also Act as Vacuum Rings";
          else if (itemText == "内附环")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Ring Attached Inside";
          else if (itemText == "有加强板")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Has Pad";
          else if (itemText == "默认吊耳")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Default Lug";
          else if (itemText == "添加匹配的吊耳以实现提升平衡")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Add matching lug for a balanced lift";
          else if (itemText == "使用母材的屈服应力值&U")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Use parent material yield";
          else if (itemText == "根据吊耳的屈服应力Sy重置允许应力&R")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "&Reset Stress Values per Lug Yield Stress, Sy";
          else if (itemText == "根据&ASME B30.20将应力值重置为1/3屈服应力Sy")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Reset Stress Values to 1/3 Sy per &ASME B30.20";
          else if (itemText == "进行涡旋颤振计算(操作)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do vortex shedding calculations (operating)";
          else if (itemText == "进行涡旋颤振计算(空)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do vortex shedding calculations (empty)";
          else if (itemText == "进行涡旋颤振计算(真空)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Do vortex shedding calculations (vacuum)";
          else if (itemText == "覆盖 Strohal 数（典型范围 0.166 至 0.2)")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Override Strohal numbers (typical range 0.166 to 0.2)";
          else if (itemText == "覆盖阻尼系数（beta）...[输入乘数值，例如 0.02,非百分比值]")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "Override damping coefficients (beta)…[enter multiplier values, e.g. 0.02, \r\nnot percent values]";
          else if (itemText == "用户定义的设计\r\n压力和温度定级")
            ((System.Windows.Forms.CheckBox)ctrl).Text = "User defined Pressure\r\ntemperature rating";

        }
        
        else if (ctrl.GetType() == typeof(System.Windows.Forms.RadioButton))
        {
          // Radio buttons get their own table. The text is read once into a local and cast after
          // the exact-type test. Some keys are shared with other tables but may give different
          // English. For example, "外径" is "OD" here, while the label table turns the same text
          // into "OD" or "Outer Diameter" depending on which label branch matches first. Radio
          // buttons inside a GroupBox are only reached after that GroupBox has been converted,
          // because the GroupBox's children are handled in the recursive call made for it.
          string itemText = ((System.Windows.Forms.RadioButton)ctrl).Text;
          // The chain includes code-edition choices that map an edition and addenda caption to its
          // English form. For example, "2004 版，A05 附录" becomes "2004 Edition, A05 Addenda". Note
          // that the separator after the edition number is a full-width comma and must match
          // exactly. The first match wins. So for keys listed twice, such as "在线间歇焊", which maps
          // to "In-Line Intermittant" early and "In-Line Intermittent" later, the earlier spelling
          // is the one a user sees. The same applies to "扁钢" and "C型钢".
          if (itemText == "内直径")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Inner Diameter";
          else if (itemText == "外直径")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Outer Diameter";
          else if (itemText == "上端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Top End";
          else if (itemText == "下端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Bottom End";
          else if (itemText == "b型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type b";
          else if (itemText == "c型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type c";
          else if (itemText == "d型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type d";
          else if (itemText == "在顶端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "On Top End";
          else if (itemText == "在底端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "On Bottom End";
          else if (itemText == "凸起面")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Raised Face";
          else if (itemText == "密闭面")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Confined Face";
          else if (itemText == "接触面(7)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (7)";
          else if (itemText == "接触面(8)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (8)";
          else if (itemText == "接触面(9)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (9)";
          else if (itemText == "接触面(10)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (10)";
          else if (itemText == "C=.30 接触面(j)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=.30 Sketch (j)";
          else if (itemText == "C=.30 接触面(k)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=.30 Sketch (k)";
          else if (itemText == "C=.25 接触面(p)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=.25 Sketch (p)";
          else if (itemText == "左端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Left End";
          else if (itemText == "右端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Right End";
          else if (itemText == "C=0.17 草图 (a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.17 Sketch (a)";
          else if (itemText == "C=0.17 草图 (b-1)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.17 Sketch (b-1)";
          else if (itemText == "C=0.33m 草图 (b-2)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33m Sketch (b-2)";
          else if (itemText == "C=0.30 草图 (c)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.30 Sketch (c)";
          else if (itemText == "C=0.13 草图 (d)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.13 Sketch (d)";
          else if (itemText == "C=0.33m 草图 (e)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33m Sketch (e)";
          else if (itemText == "C=0.33m 草图 (f)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33m Sketch (f)";
          else if (itemText == "C=0.33m 草图 (g)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33m Sketch (g)";
          else if (itemText == "C=0.33 草图 (h)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33 Sketch (h)";
          else if (itemText == "C=0.33 草图 (i)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "C=0.33 Sketch (i)";
          else if (itemText == "图2-4(3a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig.2-4(3a)";
          else if (itemText == "图2-4(4a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig.2-4(4a)";
          else if (itemText == "图2-4(4b)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig.2-4(4b)";
          else if (itemText == "接触面(3)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (3)";
          else if (itemText == "接触面(4)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (4)";
          else if (itemText == "接触面(4c)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (4c)";
          else if (itemText == "接触面(8a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (8a)";
          else if (itemText == "接触面(9a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (9a)";
          else if (itemText == "接触面(10a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Sketch (10a)";
          else if (itemText == "图2-4(3a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig.2-4(3a)";
          else if (itemText == "图2-4(4a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig.2-4(4a)";
          else if (itemText == "图UW-13.2(c)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig. UW-13.2(c)";
          else if (itemText == "图UW-13.2(d)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fig. UW-13.2(d)";
          else if (itemText == "整体搭接(Fig. 2-4 Sketch 1)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Integral Lap (Fig. 2-4 Sketch 1)";
          else if (itemText == "焊接搭接 (Fig. 2-4 Sketch 1a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Welded Lap (Fig. 2-4 Sketch 1a)";
          else if (itemText == "坡口焊通过塔接")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Groove through lap";
          else if (itemText == "坡口焊通过壳体")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Groove through shell wall";
          else if (itemText == "单开口环")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Single split ring";
          else if (itemText == "开口环对")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Pair of split rings";
          else if (itemText == "整体搭接(图2-4 接触面1)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Integral Lap (Fig. 2-4 Sketch 1)";
          else if (itemText == "焊接搭接(图2-4 接触面1a)")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Welded Lap (Fig. 2-4 Sketch 1a)";
          else if (itemText == "焊颈法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Welding Neck";
          else if (itemText == "滑动法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Slip On";
          else if (itemText == "螺纹法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Threaded";
          else if (itemText == "承插焊法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Socket Weld";
          else if (itemText == "搭接法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Lap Joint";
          else if (itemText == "长焊颈法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Long Weld Neck";
          else if (itemText == "定制整体锻造")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Custom Integral Forging";
          else if (itemText == "系列 A")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Series A";
          else if (itemText == "系列 B")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Series B";
          else if (itemText == "螺帽约束")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Nut Stop";
          else if (itemText == "螺帽可操作")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Nut Relief";
          else if (itemText == "无法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "No Flange";
          else if (itemText == "标准盲盖")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Standard Blind";
          else if (itemText == "UG-34盖")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "UG-34 Cover";
          else if (itemText == "类型 1")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 1";
          else if (itemText == "类型 2")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 2";
          else if (itemText == "类型 3")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 3";
          else if (itemText == "类型 4")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 4";
          else if (itemText == "类型 5")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 5";
          else if (itemText == "类型 6")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 6";
          else if (itemText == "类型 7")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 7";
          else if (itemText == "类型 8")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 8";
          else if (itemText == "类型 9")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 9";
          else if (itemText == "类型 10")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 10";
          else if (itemText == "类型 11")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 11";
          else if (itemText == "类型 12")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Type 12";
          else if (itemText == "接管&N")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "&Nozzle";
          else if (itemText == "进入口")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Access";
          else if (itemText == "径向")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Radial";
          else if (itemText == "倾斜")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Tilted";
          else if (itemText == "坡向")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Hill Side";
          else if (itemText == "移动")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Offset";
          else if (itemText == "横向垂直")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Perpendicular";
          else if (itemText == "在线间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "In-Line Intermittant";
          else if (itemText == "交错间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Staggered Intermittant";
          else if (itemText == "一侧连续焊\r\n另一侧间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Continuous one side\r\nIntermittant other side";
          else if (itemText == "双面连续焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Continuous Both Sides";
          else if (itemText == "扁钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Flat Bar";
          else if (itemText == "等边角角钢,松")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle, easy";
          else if (itemText == "等边角角钢,硬")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle, hard";
          else if (itemText == "不等边角角钢,松")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Unequal Leg Angle, easy";
          else if (itemText == "不等边角角钢,硬")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Unequal Leg Angle, hard";
          else if (itemText == "工子梁/宽型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "I Beam/Wide Flange";
          else if (itemText == "T型结构")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Structrual Tee";
          else if (itemText == "C型钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Channel";
          else if (itemText == "使用者定义")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "User Defined";
          else if (itemText == "计算和施加风荷载&W")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Calculate && Apply &Wind Load";
          else if (itemText == "不施加风荷载")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Do Not Apply Wind Load";
          else if (itemText == "单底板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Single Base Plate";
          else if (itemText == "外椅结构")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "External Chairs";
          else if (itemText == "双底板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Double Base Plate";
          else if (itemText == "中心螺栓椅")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Centered Bolt Chair";
          else if (itemText == "系列8螺栓")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Series 8 Threads";
          else if (itemText == "粗牙螺纹")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Coarse Threads";
          else if (itemText == "公制螺栓")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Metric Bolts";
          else if (itemText == "使用AISC螺栓截面")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use AISC Bolt Areas";
          else if (itemText == "中心腹板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Web at Center";
          else if (itemText == "边缘腹板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Web at Edge";
          else if (itemText == "扁钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Flat Bar";
          else if (itemText == "等边角钢腿")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle";
          else if (itemText == "工字钢.宽槽钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "I Beam.Wide Flange";
          else if (itemText == "Tee型钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Tee";
          else if (itemText == "C型钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Channel";
          else if (itemText == "栓接")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Bolted";
          else if (itemText == "焊接")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Welded";
          else if (itemText == "等边角钢, 角边向内")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle, Leg In";
          else if (itemText == "等边角钢, 角边向外")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle, Leg Out";
          else if (itemText == "宽槽钢，槽向内")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Wide Flange, Flange In";
          else if (itemText == "宽槽钢，槽向外")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Wide Flange, Flange Out";
          else if (itemText == "管子")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Pipe";
          else if (itemText == "1995年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1995 Edition";
          else if (itemText == "1995 版，A95 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1995 Edition, A95 Addenda";
          else if (itemText == "1995 版，A96 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1995 Edition, A96 Addenda";
          else if (itemText == "1995 版，A97 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1995 Edition, A97 Addenda";
          else if (itemText == "1998 版，A98 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1998 Edition, A98 Addenda";
          else if (itemText == "1998 版，A99 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1998 Edition, A99 Addenda";
          else if (itemText == "1998 版，A00 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1998 Edition, A00 Addenda";
          else if (itemText == "2001年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2001 Edition";
          else if (itemText == "2001 版，A02 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2001 Edition, A02 Addenda";
          else if (itemText == "2001 版，A03 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2001 Edition, A03 Addenda";
          else if (itemText == "2004年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2004 Edition";
          else if (itemText == "2004 版，A05 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2004 Edition, A05 Addenda";
          else if (itemText == "2004 版，A06 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2004 Edition, A06 Addenda";
          else if (itemText == "2007年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2007 Edition";
          else if (itemText == "2007 版，A08 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2007 Edition, A08 Addenda";
          else if (itemText == "2007 版，A09 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2007 Edition, A09 Addenda";
          else if (itemText == "2010年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2010 Edition";
          else if (itemText == "2010 版，A11 附录")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2010 Edition, A11 Addenda";
          else if (itemText == "2013年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2013 Edition";
          else if (itemText == "2021年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2021 Edition";
          else if (itemText == "2023年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2023 Edition";
          else if (itemText == "2025年版")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2025 Edition";

          else if (itemText == "根据UG-16(b)最小1/16\"")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1/16\" minimum per UG-16(b)";
          else if (itemText == "蒸汽、空气或水最小3/32\"")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "3/32\" minimum for steam, air or water";
          else if (itemText == "1/4\" 最小非燃烧蒸汽锅炉")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "1/4\" minimum for unfired steam boiler";
          else if (itemText == "系列 8")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Series 8";
          else if (itemText == "粗牙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Coarse";
          else if (itemText == "公制")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Metric";
          else if (itemText == "扁钢")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Flat Bar";
          else if (itemText == "等边角钢腿")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Equal Leg Angle";
          else if (itemText == "不等边角钢腿")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Unequal Leg Angle";
          else if (itemText == "工子梁/宽型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "I Beam/Wide Flange";
          else if (itemText == "T型结构")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Structural Tee";
          else if (itemText == "用于管腿")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Pipe for Legs";
          else if (itemText == "从压力中获取厚度&T")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Get &Thickness from Pressure";
          else if (itemText == "获得压力等级&R")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Get Pressure &Rating";
          else if (itemText == "U-2(g) 仅对 > 30 的圆锥半顶点角进行应力计算")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "U-2(g) stress calculations for cone half apex > 30 only";
          else if (itemText == "U-2(g) 所有锥体的应力计算")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "U-2(g) stress calculations for all cones";
          else if (itemText == "最好&B")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "&Best";
          else if (itemText == "更快&F")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "&Faster";
          else if (itemText == "草图")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Draft";
          else if (itemText == "ASME 规范1卷")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "ASME Division 1";
          else if (itemText == "ASME 规范2卷")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "ASME Division 2";
          else if (itemText == "外径")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "OD";
          else if (itemText == "内径")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "ID";
          else if (itemText == "垂直")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Vertical";
          else if (itemText == "水平")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Horizontal";
          else if (itemText == "美国惯用单位")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "U.S. Customary";
          else if (itemText == "国际单位")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "S.I.";
          else if (itemText == "M.K.S.单位")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "M.K.S.";
          else if (itemText == "仅使用沉积的焊缝金属")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use deposed weld metal only";
          else if (itemText == "根据图 UCS-66.3(a) 锥形")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Tapered per Figure UCS-66.3(a)";
          else if (itemText == "在线间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "In-Line Intermittent";
          else if (itemText == "交错间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Staggered Intermittent";
          else if (itemText == "一侧连续焊，另一侧间歇焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Continuous one side, Intermittent other side";
          else if (itemText == "两边连续焊")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Continuous both sides";
          else if (itemText == "计算和施加风荷载&A")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Calculate && Apply Wind Load";
          else if (itemText == "不施加风荷载")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Do Not Apply Wind Load";
          else if (itemText == "系统设置")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "System Setting";
          else if (itemText == "三键鼠标")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "3 Button Mouse";
          else if (itemText == "2键鼠标")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "2 Button Mouse";
          else if (itemText == "大开口使用附录 1-10")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use Appendix 1-10 for large openings";
          else if (itemText == "大开口使用附录 1-7")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use Appendix 1-7 for large openings";
          else if (itemText == "优化设计允许垫片/螺栓间隙变化")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Optimize design\r\nallow gasket / bolt clearance changes";
          else if (itemText == "保持垫片/螺栓间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Maintain gasket / bolt clearance";
          else if (itemText == "推荐的螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Recommended bolt hole clearance";
          else if (itemText == "用户定义的垫片/螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "User defined gasket / bolt\r\nhole clearance";
          else if (itemText == "基于板长")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Based on Plate Length";
          else if (itemText == "设置接缝数")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Set Number of Seams";
          else if (itemText == "风压 1/10 [KPa]")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Wind Pressure 1/10 [KPa]";
          else if (itemText == "风压 1/30 [KPa]")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Wind Pressure 1/30 [KPa]";
          else if (itemText == "风压 1/100 [KPa]")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Wind Pressure 1/100 [KPa]";
          else if (itemText == "分卷 1")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Division 1";
          else if (itemText == "分卷 2")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Division 2";
          else if (itemText == "美国制标准")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "US Customary";
          else if (itemText == "不求解")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "No Solving";
          else if (itemText == "求解 Pr")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Solve for Pr";
          else if (itemText == "求解 -Pr")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Solve for -Pr";
          else if (itemText == "求解 Mc")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Solve for Mc";
          else if (itemText == "求解 ML")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Solve for ML";
          else if (itemText == "焊颈法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Welding Neck";
          else if (itemText == "搭接法兰")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Lap Joint";
          else if (itemText == "优化设计允许垫片/螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Optimize Design-Allow Gasket/Bolt Hole Clearance";
          else if (itemText == "保持垫片螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Maintain Gasket/Bolt Hole Clearance";
          else if (itemText == "推荐的螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Recommended bolt hole clearance";
          else if (itemText == "用户定义的螺栓孔间隙")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "User defined bolt/hole\r\nclearance";
          else if (itemText == "基于板长")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Based on Plate Length";
          else if (itemText == "基于等间距")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Based on Equal Spacing";
          else if (itemText == "基于角度位置")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Based on Angular Position";
          else if (itemText == "筒体,过渡件和裙座")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Cylinders, Transition and Skirts";
          else if (itemText == "半圆封头")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Hemi Heads";
          else if (itemText == "水平容器")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Horizontal Vessel";
          else if (itemText == "垂直容器")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Vertical Vessel";
          else if (itemText == "壳顶接缝")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Top shell seam";
          else if (itemText == "壳底接缝")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Bottom shell seam";
          else if (itemText == "一次通过")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "One Pass";
          else if (itemText == "两次通过")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Two Passes";
          else if (itemText == "固定板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Fixed Plate";
          else if (itemText == "转板")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Turning Plate";
          else if (itemText == "标准")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Standard";
          else if (itemText == "耳类型")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Ear Type";
          else if (itemText == "耳轴")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Trunnion";
          else if (itemText == "纵向")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Longitudinal";
          else if (itemText == "周向")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Circumferential";
          else if (itemText == "对整个容器使用默认增量")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use Default Increment Set for Entire Vessel";
          else if (itemText == "采用")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Use:";
          else if (itemText == "上端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Top End";
          else if (itemText == "下端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Bottom End";
          else if (itemText == "左端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Left End";
          else if (itemText == "右端")
            ((System.Windows.Forms.RadioButton)ctrl).Text = "Right End";
        }
        else if (ctrl.GetType() == typeof(System.Windows.Forms.GroupBox))
        {
          // GroupBoxes are the main containers in these dialogs, so each one goes through two
          // lookups. First its Text is looked up in the table below. Then, because a GroupBox with
          // controls in it has children, the recursive call checks the resulting text against the
          // caption table before converting its contents. For example, "螺栓数据" becomes "Bolt Data"
          // here. The recursive pass then finds no Chinese key matching "Bolt Data", leaves it
          // alone, and goes on to convert the labels and buttons inside the box.
          string itemText = ((System.Windows.Forms.GroupBox)ctrl).Text;
          // This chain follows the same first-match rule as the others. For example, "补强极限", "注意",
          // "法兰级别", "法兰型", "风载" and "最大应力" each appear twice, and only the first branch for each
          // applies. "计算选项" also appears twice, with the same result both times. A GroupBox text
          // that is missing from this table but present in the caption table is still converted by
          // the recursive call below. For example, a box captioned "规范和标准" becomes "Code &&
          // Standard" here; if that entry were absent, the caption table would give "Codes and
          // Standards".
          if (itemText == "纵缝 RT")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Longitudinal Seam RT";
          else if (itemText == "环缝 RT")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Circumferencial Seam RT";
          else if (itemText == "直径")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Diameter";
          else if (itemText == "焊接到")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Attached to";
          else if (itemText == "几何输入")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Geometry Inputs";
          else if (itemText == "计算选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Calculation Options";
          else if (itemText == "球冠形(球冠形 图1-6)")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Dish Type (Dished Cover Figure 1-6)";
          else if (itemText == "设计条件")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Design Conditions";
          else if (itemText == "腐蚀")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Corrosion";
          else if (itemText == "头部")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Head";
          else if (itemText == "法兰")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange";
          else if (itemText == "材料")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Material";
          else if (itemText == "垫片数据")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Gasket Data";
          else if (itemText == "法兰刚度")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Rigidity";
          else if (itemText == "螺栓数据")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Bolt Data";
          else if (itemText == "从图UG-34")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "From Figure UG-34";
          else if (itemText == "作用在法兰上载荷")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reactions on Flange";
          else if (itemText == "图2-4类型法兰")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Type of Flange Fig. 2-4";
          else if (itemText == "图2-4和图UW-13.2型号法兰")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Type of Flange Fig. 2-4 and Fig. UW-13.2";
          else if (itemText == "法兰型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Type";
          else if (itemText == "法兰级别")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Class";
          else if (itemText == "法兰材料")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Material";
          else if (itemText == "螺栓材料")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Bolt Material";
          else if (itemText == "垫片材料")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Gasket Material";
          else if (itemText == "系列")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Series";
          else if (itemText == "接管处理")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Nozzle";
          else if (itemText == "补强处理")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Pad";
          else if (itemText == "焊接")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Welding";
          else if (itemText == "风载")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Wind";
          else if (itemText == "裙座开口")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Skirt Opening(s)";
          else if (itemText == "支持配置")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Support Configuration";
          else if (itemText == "选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Options";
          else if (itemText == "腹板/肋板样式")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Web/Rib Style";
          else if (itemText == "地脚螺栓")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Anchor Bolts";
          else if (itemText == "结构")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Structure";
          else if (itemText == "细节")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Details";
          else if (itemText == "端接")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "End Connection";
          else if (itemText == "支撑螺栓")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Bracing Bolts";
          else if (itemText == "焊接支撑")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Bracing Weld";
          else if (itemText == "腿补强板")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Leg Reinforcing Pads";
          else if (itemText == "基板")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Base Plate";
          else if (itemText == "规范和标准")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Code && Standard";
          else if (itemText == "版本")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Edition";
          else if (itemText == "最小允许厚度")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Minimum Allowable Thickness";
          else if (itemText == "风载规范")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Wind Code";
          else if (itemText == "风载规范输入")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Wind Code Inputs";
          else if (itemText == "使用者定义")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "User Defined";
          else if (itemText == "规范")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Code";
          else if (itemText == "垂直加速度")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Vertical Accelerations";
          else if (itemText == "地震规范输入")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Seismic Code Inputs";
          else if (itemText == "UBC 规范输入")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "UBC Code Inputs";
          else if (itemText == "NBC规范输入")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "NBC Code Inputs";
          else if (itemText == "现场数据")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Location Data";
          else if (itemText == "注意")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Note";
          else if (itemText == "工作液")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Operating Liquid";
          else if (itemText == "测试液")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Test Liquid";
          else if (itemText == "选择螺牙类型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Select Thread Type";
          else if (itemText == "显示选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Display Options";
          else if (itemText == "导航和编辑")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Navigation and Editing";
          else if (itemText == "容器设计模式")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Vessel Design Mode";
          else if (itemText == "锥-壳连接计算")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Cone-Shell Juncture Calculations";
          else if (itemText == "最大压力")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Maximum Pressure";
          else if (itemText == "负载条件")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Load Conditions";
          else if (itemText == "附录2法兰计算")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Appendix 2 Flange Calculations";
          else if (itemText == "数值积分")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Numerical Integration";
          else if (itemText == "ASME 规范")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "ASME Devision";
          else if (itemText == "设计数据")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Design Data";
          else if (itemText == "压力容器")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Vessel";
          else if (itemText == "圆筒和过度壳体")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Cylinders and Transitions";
          else if (itemText == "封头")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Heads";
          else if (itemText == "单位制")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Units System";
          else if (itemText == "符号")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Symbols";
          else if (itemText == "对接焊缝")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Butt Welds";
          else if (itemText == "真空环焊默认值")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Vacuum Ring Welding Defaults";
          else if (itemText == "水力/气动测试")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Hydro/Pneumatic Tests";
          else if (itemText == "平台默认值")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Platform Defaults";
          else if (itemText == "平台风荷载")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Wind load on platform";
          else if (itemText == "接管设计优先")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Nozzle Design Preferences";
          else if (itemText == "补强板优先选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reinforcement Pad Preferences";
          else if (itemText == "快速接管设计优先")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Quick Nozzle Design Preferences";
          else if (itemText == "尺寸限制")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Dimension Limits";
          else if (itemText == "鼠标行为")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Mouse Behavior";
          else if (itemText == "可避免的消息")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Avoidable Message";
          else if (itemText == "临时文件目录")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Temporary Files Directory";
          else if (itemText == "视图选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Viewing Options";
          else if (itemText == "文件保存选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "File Saving Options";
          else if (itemText == "备份目录")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Backup Directory";
          else if (itemText == "自动导出")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Automatic Exports";
          else if (itemText == "标题栏")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Title Bock";
          else if (itemText == "修订图块")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Revision Block";
          else if (itemText == "设计接管为")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Design Nozzles for";
          else if (itemText == "为接管评级")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Rate Nozzles for";
          else if (itemText == "补强计算")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reinforcement Calculations";
          else if (itemText == "圆体和锥体中的大开口 [UG-36(b)(1)]")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Large openings in cylinders and cones [UG-36(b)(1)]";
          else if (itemText == "焊接默认值")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Weld defaults";
          else if (itemText == "材料厚度选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Material Thickness Options";
          else if (itemText == "完整的用户定义材料")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Full User Defined Materials";
          else if (itemText == "计算选项")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Calculation Options";
          else if (itemText == "吊耳")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Lift Lugs";
          else if (itemText == "局部应力计算方法—接管、支撑夹和吊耳")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Local stress calculations method-nozzles, clips and lugs";
          else if (itemText == "法兰默认值")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Defaults";
          else if (itemText == "法兰向导默认值")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Wizard Defaults";
          else if (itemText == "垫片/螺栓间隙")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Gasket / bolt clearance";
          else if (itemText == "螺栓类型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Bolt Type";
          else if (itemText == "每个筒体长接缝数")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Number of Long Seams per Shell";
          else if (itemText == "参考北向角")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reference North Angle";
          else if (itemText == "风载")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Wind";
          else if (itemText == "地震")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Seismic";
          else if (itemText == "注解")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Notes";
          else if (itemText == "父组件")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Parent Component";
          else if (itemText == "补强面积")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Areas";
          else if (itemText == "排除焊接区域")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Weld Areas to Exclude";
          else if (itemText == "补强极限")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reinforcement Limits";
          else if (itemText == "计算方法")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Calculation Methods";
          else if (itemText == "圆柱体和锥体中的大开口")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Large openings in cylinders && cones";
          else if (itemText == "许用拉伸应力")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Allowable Tensile Stresses";
          else if (itemText == "分卷与标准")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Division and Standard";
          else if (itemText == "单位")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Units";
          else if (itemText == "几何尺寸")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Geometry";
          else if (itemText == "解决")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Solve";
          else if (itemText == "最大应力")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Maximum Stresses";
          else if (itemText == "选择螺栓&B")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Select &Bolt";
          else if (itemText == "名义尺寸")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Nominal Size";
          else if (itemText == "法兰级别")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Class";
          else if (itemText == "法兰型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Flange Type";
          else if (itemText == "垫片/螺栓间隙")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Gasket/Bolt Clearance";
          else if (itemText == "编辑长缝")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Edit Long Seam";
          else if (itemText == "编辑接缝")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Edit Seams On";
          else if (itemText == "接缝位置")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Seam Placement";
          else if (itemText == "袖管尺寸")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Sleev Dimensions";
          else if (itemText == "补强极限")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Reinforcement Limits";
          else if (itemText == "每个鞍座的环数")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Number of Rings per Saddle";
          else if (itemText == "注意")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Note";
          else if (itemText == "求解")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Solving";
          else if (itemText == "最大应力")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Maximum Stresses";
          else if (itemText == "耳轴类型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Trunnion Type";
          else if (itemText == "吊耳类型")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Lug Type";
          else if (itemText == "吊耳方向")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Lug Orientation";
          else if (itemText == "局部应力程序")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Local Stress Procedure";
          else if (itemText == "允许应力")
            ((System.Windows.Forms.GroupBox)ctrl).Text = "Allowable Stresses";
        }

        // The recursion passes the child in as the new parent. The new instance is discarded at
        // once; only its effect on Text properties matters. The nesting depth of the controls sets
        // how deep the recursion goes, and each control in the tree is reached through exactly one
        // parent, so each is visited once per top-level call. The check covers any control type,
        // including panels, tab controls and tab pages that the type tests above skip. That means
        // the caption table is applied to their Text, and their contents are converted as well.
        if (ctrl.HasChildren)
          new Translate2English(ctrl);
      }
    }
  }
}
