using System.Windows.Forms;
using HtmlAgilityPack;

namespace SubWindows
{
  public partial class CalculationReport : Form
  {
    private void PreThicknessSummary()
    {
      if (this.uc1.isChineseReport)
        this.htmlThicknessSummary = SubWindows.Properties.Resources.Thickness_Summary_CN;
      else
        this.htmlThicknessSummary = SubWindows.Properties.Resources.Thickness_Summary;
      this.doc = new HtmlAgilityPack.HtmlDocument();
      for (int index = 0; index < this.z1List.Count; ++index)
      {
        foreach (object child in this.uc1.SolidModels.Children)
        {
          if (child.GetType() == typeof (ASMECylinder) && ((ASMECylinder) child).Z1 == this.z1List[index])
          {
            this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
            this.doc.LoadHtml(this.htmlThicknessSummary);
            HtmlNode htmlNode1 = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
            HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
            HtmlNode refChild = node.ChildNodes[2];
            node.InsertAfter(htmlNode1, refChild);
            this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
            this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
            break;
          }
          if (child.GetType() == typeof (TransitionASME) && ((TransitionASME) child).Z1 == this.z1List[index])
          {
            this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
            this.doc.LoadHtml(this.htmlThicknessSummary);
            HtmlNode htmlNode2 = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
            HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
            HtmlNode refChild = node.ChildNodes[2];
            node.InsertAfter(htmlNode2, refChild);
            this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
            this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
            break;
          }
          if (child.GetType() == typeof (Ellipsoid))
          {
            if (((Ellipsoid) child).frmEllipsoidalHeadDimensions != null && ((Ellipsoid) child).existingEllipsoidalElevation == this.z1List[index])
            {
              this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
              this.doc.LoadHtml(this.htmlThicknessSummary);
              HtmlNode htmlNode1 = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
              HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
              HtmlNode refChild = node.ChildNodes[2];
              node.InsertAfter(htmlNode1, refChild);
              this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
              this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
              this.doc.LoadHtml(this.htmlThicknessSummary);
              HtmlNode htmlNode2 = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier_sf%</small></td>\r\n                                        <td align=CENTER><small>%Material_sf%</small></td>\r\n                                        <td align=CENTER><small>%Diameter_sf%</small></td>\r\n                                        <td align=CENTER><small>%Length_sf%</small></td>\r\n                                        <td align=CENTER><small>%Nominal_sf%</small></td>\r\n                                        <td align=CENTER><small>%Design_sf%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion_sf%</small></td>\r\n                                        <td align=CENTER><small>%JointE_sf%</small></td>\r\n                                        <td align=CENTER><small>%Load_sf%</small></td>\r\n                                        </tr>");
              HtmlNode node1 = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
              HtmlNode refChild1 = node1.ChildNodes[3];
              node1.InsertAfter(htmlNode2, refChild1);
              this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
              this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
            }
            else if (((Ellipsoid) child).frmHemiHeadDimWin != null)
            {
              if (((Ellipsoid) child).headName == "firstSealHead" && ((Ellipsoid) child).existingEllipsoidalElevation - 1.0 == this.z1List[index])
              {
                this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
                this.doc.LoadHtml(this.htmlThicknessSummary);
                HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
                HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
                HtmlNode refChild = node.ChildNodes[2];
                node.InsertAfter(htmlNode, refChild);
                this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
                this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
              }
              else if (((Ellipsoid) child).headName == "secondSealHead" && ((Ellipsoid) child).existingEllipsoidalElevation == this.z1List[index])
              {
                this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
                this.doc.LoadHtml(this.htmlThicknessSummary);
                HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
                HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
                HtmlNode refChild = node.ChildNodes[2];
                node.InsertAfter(htmlNode, refChild);
                this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
                this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
              }
            }
          }
          else if (child.GetType() == typeof (FlangeDishedHeadASME))
          {
            if (((FlangeDishedHeadASME) child).headName == "firstSealHead" && ((FlangeDishedHeadASME) child).existingElevation - ((FlangeDishedHeadASME) child).StraightFlangeLength - 1.0 == this.z1List[index])
            {
              this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
              this.doc.LoadHtml(this.htmlThicknessSummary);
              HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
              HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
              HtmlNode refChild = node.ChildNodes[2];
              node.InsertAfter(htmlNode, refChild);
              this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
              this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
            }
            else if (((FlangeDishedHeadASME) child).headName == "secondSealHead" && ((FlangeDishedHeadASME) child).existingElevation == this.z1List[index])
            {
              this.objThicknessSummary = new ThicknessSummary(child, this.uc1);
              this.doc.LoadHtml(this.htmlThicknessSummary);
              HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td bgcolor=#F5F6CE><small>%ComponentIdentifier%</small></td>\r\n                                        <td align=CENTER><small>%Material%</small></td>\r\n                                        <td align=CENTER><small>%Diameter%</small></td>\r\n                                        <td align=CENTER><small>%Length%</small></td>\r\n                                        <td align=CENTER><small>%Nominal%</small></td>\r\n                                        <td align=CENTER><small>%Design%</small></td>\r\n                                        <td align=CENTER><small>%TotalCorrosion%</small></td>\r\n                                        <td align=CENTER><small>%JointE%</small></td>\r\n                                        <td align=CENTER><small>%Load%</small></td>\r\n                                        </tr>");
              HtmlNode node = this.doc.DocumentNode.SelectSingleNode("//table[@id='Component Data']");
              HtmlNode refChild = node.ChildNodes[2];
              node.InsertAfter(htmlNode, refChild);
              this.htmlThicknessSummary = this.doc.DocumentNode.OuterHtml;
              this.htmlThicknessSummary = this.TransferDataHtml(this.objThicknessSummary, this.htmlThicknessSummary, (object) null);
            }
          }
        }
      }
    }
  }
}
