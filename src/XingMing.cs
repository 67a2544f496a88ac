/*
 * Builds a Windows Forms window that collects a surname, allowed name lengths, gender, birth date
 * and time, five-element checkboxes and a trait choice. When the button is clicked, these are
 * turned into integer arrays and codes and passed with the progress bar to MingZi.Execute. Each
 * returned XingMing becomes a checkable list row, and checking or unchecking a row writes back to
 * that object's Selected flag.
 */
using System;
using System.Collections.Generic;

using Sd = System.Drawing;
using Swf = System.Windows.Forms;

namespace EvtaVel {
//------------------------- 姓名 -------------------------
public class XingMing {
  public Boolean Selected = false;
  public String Name="";
  public String PinYin="";
  public String WuXing="";
  public String YinDiao="";
  public Int32 BiHua=0;
  public Int32 Score=0;
}

//------------------------- 窗口 -------------------------
public class QiMingForm : Swf.Form {
  public Swf.TextBox Xing = new Swf.TextBox();
  public Swf.CheckBox[] ZiShu = { new Swf.CheckBox(), new Swf.CheckBox(), new Swf.CheckBox() };
  public Swf.RadioButton[] XingBie = { new Swf.RadioButton(), new Swf.RadioButton(), new Swf.RadioButton() };
  public Swf.DateTimePicker Birthday = new Swf.DateTimePicker();
  public Swf.CheckBox[] WuXing = { new Swf.CheckBox(), new Swf.CheckBox(), new Swf.CheckBox(), new Swf.CheckBox(), new Swf.CheckBox() };
  public Swf.ComboBox TeDian = new Swf.ComboBox();
  public Swf.ProgressBar Progress = new Swf.ProgressBar();
  public Swf.Button QiMing = new Swf.Button();
  public Swf.ListView Names = new Swf.ListView();
  private MingZi mingZi = new MingZi();

  public QiMingForm() {
    Text = "起名";
    ClientSize = new Sd.Size(640, 520);
    Row(0, "姓", Xing);
    Row(1, "字数", ZiShu, "两字", "三字", "四字");
    Row(2, "性别", XingBie, "不限", "男", "女");
    XingBie[0].Checked = true;
    Birthday.Format = Swf.DateTimePickerFormat.Custom;
    Birthday.CustomFormat = "yyyy-MM-dd HH:mm";
    Row(3, "生日", Birthday);
    Row(4, "五行", WuXing, "金", "木", "水", "火", "土");
    TeDian.DropDownStyle = Swf.ComboBoxStyle.DropDownList;
    TeDian.Items.AddRange(new Object[] { "不限", "聪明", "健康", "美丽", "富贵", "品德" });
    TeDian.SelectedIndex = 0;
    Row(5, "特点", TeDian);
    QiMing.Text = "起名";
    QiMing.Click += OnQiMing;
    Progress.Width = 400;
    Row(6, "", QiMing, Progress);
    Names.View = Swf.View.Details;
    Names.CheckBoxes = true;
    Names.FullRowSelect = true;
    Names.SetBounds(10, 220, 620, 290);
    Names.Anchor = Swf.AnchorStyles.Top | Swf.AnchorStyles.Bottom | Swf.AnchorStyles.Left | Swf.AnchorStyles.Right;
    foreach (String column in new String[] { "姓名", "拼音", "五行", "音调", "笔画", "分数" })
      Names.Columns.Add(column, column == "拼音" ? 180 : 80);
    // The cast assumes every row's Tag holds a XingMing, which OnQiMing sets before adding the
    // row.
    Names.ItemChecked += (sender, e) => ((XingMing)e.Item.Tag).Selected = e.Item.Checked;
    Controls.Add(Names);
  }

  /// <summary>
  /// Texts are matched to boxes by index, so fewer texts than boxes throws; the array is then
  /// passed whole as the params array of the other overload.
  /// </summary>
  private void Row(Int32 row, String label, Swf.ButtonBase[] boxes, params String[] texts) {
    for (Int32 i = 0; i < boxes.Length; i++) {
      boxes[i].Text = texts[i];
      boxes[i].Width = 60;
    }
    Row(row, label, (Swf.Control[])boxes);
  }

  /// <summary>
  /// Rows are 30 pixels apart and controls are placed left to right from x 60 with 10-pixel gaps;
  /// row 6 sits at y 190, just above the list at 220.
  /// </summary>
  private void Row(Int32 row, String label, params Swf.Control[] controls) {
    Controls.Add(new Swf.Label() { Text = label, AutoSize = true, Location = new Sd.Point(10, 14 + row * 30) });
    Int32 x = 60;
    foreach (Swf.Control control in controls) {
      control.Location = new Sd.Point(x, 10 + row * 30);
      Controls.Add(control);
      x += control.Width + 10;
    }
  }

  private void OnQiMing(Object sender, EventArgs e) {
    // Slots 2 to 4 map to the two-, three- and four-character boxes, so checking only 三字 gives
    // {0,0,0,1,0}; slots 0 and 1 stay 0.
    Int32[] ziShu = new Int32[5];
    for (Int32 i = 0; i < 3; i++)
      ziShu[i + 2] = ZiShu[i].Checked ? 1 : 0;
    // 0 means no restriction, 1 male, 2 female, following the radio button order.
    Int32 xingBie = XingBie[1].Checked ? 1 : XingBie[2].Checked ? 2 : 0;
    DateTime d = Birthday.Value;
    Int32[] birthday = { d.Year, d.Month, d.Day, d.Hour, d.Minute };
    Int32[] wuXing = new Int32[5];
    for (Int32 i = 0; i < 5; i++)
      wuXing[i] = WuXing[i].Checked ? 1 : 0;
    // Index 0, no restriction, becomes -1; the other traits become 0 to 4.
    List<XingMing> list = mingZi.Execute(Progress, Xing.Text, ziShu, xingBie, birthday, wuXing, TeDian.SelectedIndex - 1);
    // Old results are cleared before the null check, so a failed request also empties the list.
    Names.Items.Clear();
    if (list == null) {
      Swf.MessageBox.Show("姓最多两个字", "起名");
      return;
    }
    Names.BeginUpdate();
    foreach (XingMing item in list) {
      Swf.ListViewItem row = new Swf.ListViewItem(new String[] {
        item.Name, item.PinYin, item.WuXing, item.YinDiao, item.BiHua.ToString(), item.Score.ToString() });
      row.Tag = item;
      Names.Items.Add(row);
    }
    Names.EndUpdate();
  }
}

//------------------------- 程序 -------------------------
public static class Program {
  /// <summary>
  /// Windows Forms needs a single-threaded apartment on the UI thread.
  /// </summary>
  [STAThread]
  public static void Main() {
    Swf.Application.EnableVisualStyles();
    Swf.Application.Run(new QiMingForm());
  }
}
}
