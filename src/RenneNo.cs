/*
 * Declares the button identifiers and the delegate signatures that the custom controls use to
 * report clicks and value changes. The enums carry explicit values, so an int from a control can
 * be cast to them, and the delegates fix the argument lists that subscribers must match.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RenneNo
{
    public enum ButtonStyle
    {
        Edit = 0,
        Path = 1,
        Link = 2,
        Exit = 3
    }

    /// <summary>
    /// INButtonStyle values run 0 to 7 in the listed order. Casting an int outside that range still
    /// yields an enum value, but one that matches no named member.
    /// </summary>
    public enum INButtonStyle
    {
        IN1 = 0,
        IN2 = 1,
        BLOCK = 2,
        ONOFF = 3,
        OUT1 = 4,
        OUT2 = 5,
        OUT3 = 6,
        OUT4 = 7
    }

    public delegate void EventHandler_KnobValueChange(object sender, int value);
    public delegate void EventHandler_TrackBarValueChange(object sender, int value);
    public delegate void EventHandler_MenuButtonClick(object sender, ButtonStyle index);
    public delegate void EventHandler_INButtonClick(object sender, INButtonStyle index);
    public delegate void EventHandler_LinkButton_Click(object sender, MouseEventArgs e);
    public delegate void EventHandler_LinkButton_LinkClick(object sender, bool isLink, MouseEventArgs e);
    public delegate void EventHandler_MuteButtonClick(object sender, EventArgs e);
    public delegate void EventHandler_TriangleButtonClick(object sender, EventArgs e);

    public delegate void EventHandler_ThreeWayMiddleLineValueChange(object sender,
        int High_FC_x, double High_FC_value,
         int High_Slop_x, double High_Slop_Value,
        int Low_FC_x, double Low_FC_value,
         int Low_Slop_x, double Low_Slop_Value, int MidLine_x, double MidLine_value);

    public delegate void EventHandler_ThreeWayValueChange(object sender, int FC_x, double FC_value, int Slop_x, double Slop_Value, int MidLine1_x, double MidLine1_value, int MidLine2_x, double MidLine2_value);
    public delegate void KeyDownHandler(object sendor, KeyEventArgs e);
}
