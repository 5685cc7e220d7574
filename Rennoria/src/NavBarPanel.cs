/*
 * Takes the navigation bar from the main window's single instance at construction and keeps lists
 * for navigation groups and item links, both starting empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

internal sealed class NavBarPanel
{
	internal NavBarPanel()
	{
		this.navBar = MainForm2.GetInstance().NavBar;
	}

	private NavBarControl navBar;
	private List<NavBarGroup> groups = new List<NavBarGroup>();
	private List<NavBarItemLink> itemLinks = new List<NavBarItemLink>();
}
