/*
 * Scales a control and all its nested children by the primary screen's size relative to 240 by
 * 320, shrinking the vertical factor by 5%.
 */
using System.Windows.Forms;

namespace BraviLin
{
   internal class AutoSize { private int _ctrlNo;
     public void AutoScaleControl(Control ctl){
       double ratx = (double) Screen.PrimaryScreen.Bounds.Width / 240f;
       double raty = (double) Screen.PrimaryScreen.Bounds.Height / 320f;
       // A 480 by 640 screen gives ratx 2 and raty 1.9.
       raty = raty * 0.95;

       // The counter never resets, so only the very first control passed in has its own size
       // scaled.
       if(this._ctrlNo == 0){
       ctl.Width = (int) (ctl.Width * ratx);
       ctl.Height = (int) (ctl.Height * raty);
       }
       this._ctrlNo = this._ctrlNo + 1;
       foreach(Control tp in ctl.Controls){
       int tpx = tp.Left;
       int tpy = tp.Top;
       int tpw = tp.Width;
       int tph = tp.Height;
       tp.Left = (int) (tpx * ratx);
       tp.Top = (int) (tpy * raty);
       tp.Width = (int) (tpw * ratx);
       tp.Height = (int) (tph * raty);
       if(tp.Controls.Count > 0)this.AutoScaleControl(tp); } } }
}
