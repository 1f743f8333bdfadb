/*
 * Stand-in for the CCWin skin UI library, which no package registry serves: each class is a plain
 * subclass of the matching Windows Forms class, with no skinning.
 */
using System.Windows.Forms;

namespace CCWin
{
    public class CCSkinMain : Form
    {
    }
}

namespace CCWin.SkinControl
{
    public class SkinTabControl : TabControl
    {
    }

    public class SkinTabPage : TabPage
    {
    }

    public class SkinCheckBox : CheckBox
    {
    }

    public class SkinButton : Button
    {
    }
}
