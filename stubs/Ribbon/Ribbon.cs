// Stand-in for the WinForms ribbon library that LandingForm is designed with, which no registry
// here serves. It has the members LandingForm sets and shows the ribbon plainly: docked at the
// top, the quick-access buttons in a strip, then a page per tab with its panels' buttons. A click
// on a shown button raises that RibbonButton's Click.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle
    {
        Office_2010,
    }

    public enum RibbonTheme
    {
        Blue,
    }

    public enum RibbonElementSizeMode
    {
        Compact,
    }

    public class RibbonForm : Form
    {
    }

    public class RibbonButton
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public Image SmallImage { get; set; }
        public Image FlashImage { get; set; }
        public Size MinimumSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPanel
    {
        public RibbonPanel()
        {
            Items = new List<RibbonButton>();
        }

        public string Text { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public List<RibbonButton> Items { get; private set; }
    }

    public class RibbonTab
    {
        public RibbonTab()
        {
            Panels = new List<RibbonPanel>();
        }

        public string Text { get; set; }
        public List<RibbonPanel> Panels { get; private set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar()
        {
            Items = new List<RibbonButton>();
        }

        public List<RibbonButton> Items { get; private set; }
    }

    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public class Ribbon : Control
    {
        public Ribbon()
        {
            Dock = DockStyle.Top;
            OrbDropDown = new RibbonOrbDropDown();
            QuickAcessToolbar = new RibbonQuickAccessToolbar();
            Tabs = new List<RibbonTab>();
        }

        /// <summary>
        /// Minimized, OrbImage, OrbStyle, OrbVisible, TabsMargin, ThemeColor and OrbDropDown are
        /// only stored in this stub, and nothing reads them, so setting them changes nothing shown,
        /// unlike the library, where they shape the drawn ribbon.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; private set; }
        public Font RibbonTabFont { get; set; }
        public List<RibbonTab> Tabs { get; private set; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        /// <summary>
        /// Builds the shown ribbon from the tabs and buttons the form has added by now.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The ribbon is built only here, from the tabs and buttons present when the control is
            // created, so items added later never appear, unlike the library, which lays out its
            // tabs as they change; FlashImage and MaxSizeMode are ignored.
            base.OnCreateControl();
            ToolStrip quickAccess = new ToolStrip();
            foreach (RibbonButton button in QuickAcessToolbar.Items)
            {
                quickAccess.Items.Add(button.Text, button.SmallImage, delegate { button.PerformClick(); });
            }
            TabControl pages = new TabControl { Dock = DockStyle.Fill, Font = RibbonTabFont ?? Font };
            foreach (RibbonTab tab in Tabs)
            {
                FlowLayoutPanel panels = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPanel panel in tab.Panels)
                {
                    FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(3, 18) };
                    foreach (RibbonButton item in panel.Items)
                    {
                        Button button = new Button { Text = item.Text, Image = item.Image, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true, MinimumSize = item.MinimumSize };
                        button.Click += delegate { item.PerformClick(); };
                        buttons.Controls.Add(button);
                    }
                    GroupBox group = new GroupBox { Text = panel.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    group.Controls.Add(buttons);
                    panels.Controls.Add(group);
                }
                TabPage page = new TabPage(tab.Text);
                page.Controls.Add(panels);
                pages.TabPages.Add(page);
            }
            Controls.Add(pages);
            Controls.Add(quickAccess);
        }
    }
}
