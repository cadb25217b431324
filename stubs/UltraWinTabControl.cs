// Stand-in for the commercial Infragistics.Win.UltraWinTabControl, which no registry serves.
// It holds only the members that MainForm uses: in the Wizard style it draws no tab headers
// and shows the page of the selected tab, filling the control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
    {
        Wizard
    }

    public class UltraTab
    {
        private UltraTabPageControl _tabPage;

        public string Text { get; set; }

        public UltraTabPageControl TabPage
        {
            get => _tabPage;
            set
            {
                _tabPage = value;
                _tabPage.Tab = this;
            }
        }
    }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private UltraTab _selectedTab;

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTabControlStyle Style { get; set; }

        public List<UltraTab> Tabs { get; } = new List<UltraTab>();

        public UltraTab ActiveTab => _selectedTab;

        public UltraTab SelectedTab
        {
            get => _selectedTab;
            set
            {
                _selectedTab = value;

                foreach (var tab in Tabs)
                {
                    tab.TabPage.Dock = DockStyle.Fill;
                    tab.TabPage.Visible = tab == value;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SelectedTab = Tabs[0];
        }
    }
}
