using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Sys = System;
using Sd = System.Drawing;
using Sdd = System.Drawing.Drawing2D;
using Swf = System.Windows.Forms;
using Ssm = System.Security.Cryptography;
using Dll = System.Runtime.InteropServices.DllImportAttribute;

namespace EvtaVel {
//------------------------- 姓名 -------------------------
public class XingMing {
  /// <summary>
  /// Defaults to false so a newly built entry counts as unpicked until the user selects it.
  /// </summary>
  public Boolean Selected = false;
  public String Name="";
  public String PinYin="";
  public String WuXing="";
  public String YinDiao="";
  /// <summary>
  /// Starts at zero until a stroke count is assigned.
  /// </summary>
  public Int32 BiHua=0;
  public Int32 Score=0;
}
}
