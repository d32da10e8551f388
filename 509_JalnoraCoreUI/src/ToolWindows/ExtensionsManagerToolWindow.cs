/*
 * Shows a checkbox list of packages and extensions and lets the user switch non-core packages on
 * or off, then restart. LoadPackages fills the list from three sources. Loaded non-core packages
 * appear checked. Scanned assemblies that are not loaded appear unchecked and are added to the
 * catalog as manually disabled. Each extension manager's extensions go in a group of their own.
 * Toggling a package sets ManualDisabled on its catalog entry and enables Apply while any row
 * differs from its loaded state. Apply saves the catalog and, if confirmed, exits and starts
 * Launcher with a rebuilt command line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Packages;
using System.Reflection;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.UI.Framework.Services;
using System.Collections.Generic;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Core.UI.Dialogs;
using System.IO;
using System.Linq;
using System.Diagnostics;
using Jalnora.Architecture.UI.Framework.Commands;
namespace Jalnora.Core.UI.ToolWindows
{
	[System.Runtime.InteropServices.Guid("C73D097A-7FBE-445b-817C-3D2FD14F7A6C")]
	public class ExtensionsManagerToolwindow : AbstractToolWindow
	{
		private const string CORE = "Core";
		private const string EXTENSION = "Extension";
		private System.ComponentModel.IContainer components = null;
		private ListView listView1;
	
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Button btn_addPackage;
		private Button btn_applyChanges;
		private ColumnHeader columnHeader4;
		/// <summary>
		/// True while LoadPackages fills the list, so the ItemCheck handler ignores checks set
		/// during filling.
		/// </summary>
		private bool m_loadingItems  = false;
		private PackagesCatalog m_catalog;
	
		/// <summary>
		/// Keyed by package type full name so scanned catalog entries, whose Type holds the same
		/// name, can be matched and skipped.
		/// </summary>
		Dictionary<string,IGxPackage> m_installedPackages = new Dictionary<string, IGxPackage>();

		public ExtensionsManagerToolwindow()
		{
			InitializeComponent();
			this.Name = Core.UI.Resources.General.MMExtensionManager;
			this.listView1.Groups.Add(EXTENSION, Core.UI.Resources.General.Extensions);
			LoadPackages();
			this.listView1.ItemCheck += new ItemCheckEventHandler(listView1_ItemCheck);
			this.listView1.ShowItemToolTips = true;
		}
	
		void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (m_loadingItems)
				return;
			ItemData item = this.listView1.Items[e.Index].Tag as ItemData;
			// Extension-manager rows carry no attribute; their check is forced back to the state
			// they were loaded with, so they cannot be toggled here.
			if (item.Attribute == null)
			{
				e.NewValue = item.Installed ? CheckState.Checked : CheckState.Unchecked;
				return;
			}
			if (item.Attribute.IsCore)
			{
				e.NewValue = CheckState.Checked;
				return;
			}
			// The pending value is passed in because, during ItemCheck, the row's Checked property
			// still holds the old state.
			this.btn_applyChanges.Enabled = this.HasChanges(e.Index, e.NewValue == CheckState.Checked);
			this.GetPackage(m_catalog, item).ManualDisabled = e.NewValue!=CheckState.Checked;
		}

		/// <summary>
		/// Returns true if the row at idx, with the pending value, differs from its Installed flag,
		/// or if any other non-core row's checkbox differs from its Installed flag. For example,
		/// unchecking one installed package gives true, and rechecking it gives false again if no
		/// other row changed.
		/// </summary>
		private bool HasChanges(int idx, bool check)
		{
			foreach (ListViewItem item in listView1.Items)
			{
				if (item.Tag != null)
				{
					ItemData data = item.Tag as ItemData;
					if (data != null)
					{
						if (item.Index == idx)
						{
							if (data.Installed!=check)
								return true; //hay cambios y estamos en el caso
						}
						else
						{
							if (data.Attribute == null || !data.Attribute.IsCore)
							{
								if (data.Installed != item.Checked)
								{
									return true; //hay cambios en otros.
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Matches on the package type's full name. When no entry exists, an enabled one is
		/// appended, so the catalog grows on the first toggle of such a package. item.Attribute is
		/// non-null here because the handler returns earlier for rows without one.
		/// </summary>
		private InstalledPackage GetPackage(PackagesCatalog catalog, ItemData item)
		{
			foreach (InstalledPackage package in catalog.Packages)
			{
				if (package.Type == item.Attribute.PackageClassType.FullName)
					return package;
			}
			InstalledPackage pkg =  new InstalledPackage();
			pkg.Type = item.Attribute.PackageClassType.FullName;
			pkg.Assembly = item.Package.GetType().Assembly.ManifestModule.Name;
			pkg.Enabled = true;
			catalog.Packages.Add(pkg);
			return pkg;

		}

		private void LoadPackages()
		{
			this.m_loadingItems = true;
			this.m_catalog = PackagesCatalog.Load();
			// Clearing both collections lets this method run again after a package is added.
			listView1.Items.Clear();
			m_installedPackages.Clear();
			foreach (IGxPackage pkg in PackageManager.Manager.Packages)
			{
				PackageAttribute att = TypeInformation.GetAttribute<PackageAttribute>(pkg.GetType().Assembly);
				if (att != null && !att.IsCore)
				{
					ListViewItem i = GetItem(pkg, true);
					if (i != null)
					{
						i.Checked = true;
						listView1.Items.Add(i);
					}
					m_installedPackages.Add(pkg.GetType().FullName, pkg);
				}
			}
			// Assemblies found in the packages directory; only those whose type is not already
			// loaded are considered below. Any failure to load or instantiate one skips it through
			// the empty catch.
			PackagesCatalog uninstalled = PackageManager.Manager.ScanPackages(null, PackageManager.Manager.PackagesDirectory, false);
			foreach (InstalledPackage p in uninstalled.Packages)
			{
				if (!m_installedPackages.ContainsKey(p.Type))
				{
					try
					{
						Assembly assembly = Assembly.LoadFile(Path.Combine(PackageManager.Manager.PackagesDirectory, p.Assembly));
						PackageAttribute atr = TypeInformation.GetAttribute<PackageAttribute>(assembly);
						if (atr == null || atr.IsCore)
							continue;

						IGxPackage ip = Activator.CreateInstance(assembly.GetType(p.Type)) as IGxPackage;
						if (PackageChooser.Chooser.IsValidPackage(ip))
						{
							ListViewItem i = GetItem(ip, false);
							if (i != null)
							{
								i.Checked = false;
								listView1.Items.Add(i);
								// The row starts unchecked and its catalog entry is marked
								// manually disabled, so saving without toggling it keeps it off.
								p.ManualDisabled = true;
								m_catalog.Packages.Add(p);
							}

						}
					}
					catch { }
				}
			}

			foreach (var mgr in PackageManager.Manager.GetExtensionManagers())
			{
				string mgrname = mgr.Id.ToString();
				ListViewGroup group = listView1.Groups.Add(mgrname, mgr.Name);
				foreach (var extension in mgr.GetExtensions())
				{
					ListViewItem i = GetItem(group ,extension);
					i.Checked = extension.Enabled;
					if (!string.IsNullOrEmpty(extension.StatusMessage))
						i.ToolTipText = extension.StatusMessage;
					// Replaces the tag set by GetItem so that Installed mirrors the extension's
					// Enabled state, which the ItemCheck handler restores.
					i.Tag = new ItemData(null, null, extension.Enabled);
					listView1.Items.Add(i);
				}
			}
			this.m_loadingItems = false;
		}

		private ListViewItem GetItem(IGxPackage pkg, bool installed)
		{
			string name = pkg.Name;
			Assembly assembly = pkg.GetType().Assembly;

			ListViewItem i = null;
			PackageAttribute att = TypeInformation.GetAttribute<PackageAttribute>(assembly);
			if (att != null)
			{
				i = new ListViewItem(name);
				string company = att.Manufacturer;
				if (string.IsNullOrEmpty(company))
				{
					AssemblyCompanyAttribute comp = TypeInformation.GetAttribute<AssemblyCompanyAttribute>(assembly );
					if (comp != null)
					{
						company = comp.Company;
					}
				}
				i.SubItems.Add(company);
				i.SubItems.Add(att.Description);
				// Prefers the informational version and falls back to the file version when it is
				// absent or empty.
				string version = TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(assembly)?.InformationalVersion;
				if (string.IsNullOrEmpty(version))
					version = TypeInformation.GetAttribute<AssemblyFileVersionAttribute>(assembly)?.Version; 
				i.SubItems.Add(version);
				i.Group = att.IsCore ? listView1.Groups[CORE] : listView1.Groups[EXTENSION];
				i.Tag = new ItemData(att, pkg, installed);
			}
			return i;
		}

		private ListViewItem GetItem(ListViewGroup group, ExtensionDescriptor descriptor)
		{
			ListViewItem i = new ListViewItem(descriptor.Name);
			i.SubItems.Add(descriptor.Manufacturer);
			i.SubItems.Add(descriptor.Description);
			if (descriptor.Version != null)
			{
				i.SubItems.Add(descriptor.Version.ToString());
			}
			i.Group = group;
			i.Tag = new ItemData(null, null, true);
			return i;
		}

		internal class ItemData
		{
			internal PackageAttribute Attribute;
			internal IGxPackage Package;
			internal bool Installed;

			internal ItemData(PackageAttribute att, IGxPackage package, bool installed)
			{
				Attribute = att;
				Package = package;
				Installed = installed;
			}
		}

		private void btn_addPackage_Click(object sender, EventArgs e)
		{
			using(AddExtension a = new AddExtension())
			{
				if(a.ShowDialog(this)== DialogResult.OK)
				{
					this.LoadPackages();
				}
			}
		}

		private void btn_applyChanges_Click(object sender, EventArgs e)
		{
			this.m_catalog.Save();

			if (StandardMessageBox.Confirm(Core.UI.Resources.Messages.RestartMessage))
			{
				Restart();
			}
		}

		public override Icon Icon
		{
			get
			{
				if (m_Icon == null && UIServices.IsProductInfoAvailable && UIServices.ProductInfo.HasProductInfoProvider())
				{
					m_Icon = UIServices.ProductInfo.Icon;
				}
				return m_Icon;
			}
		}

		private Icon m_Icon;

		private void Restart()
		{
			int pid = Process.GetCurrentProcess().Id;
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = System.IO.Path.Combine(PathHelper.StartupPath, "Launcher.exe");
			// GetExtraArguments joins arguments with the text quote-space-quote, so the outer
			// quotes wrap each one: pid 1234 with args C:\App and /NoLastKB gives 1234 "C:\App"
			// "/NoLastKB".
			startInfo.Arguments = string.Format("{0} \"{1}\"",pid,GetExtraArguments());
			// Exit is dispatched before Launcher is started, and Launcher receives this process's
			// id.
			UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
			Process.Start(startInfo);
		}

		private object GetExtraArguments()
		{
			List<string> args = Environment.GetCommandLineArgs().ToList();
			string startupPath = PathHelper.StartupPath;
			// Drops a trailing separator so the quoted argument does not end in a backslash before
			// the closing quote, which Windows argument parsing would read as an escaped quote.
			if (startupPath.Length > 0 && startupPath[startupPath.Length - 1] == Path.DirectorySeparatorChar)
				startupPath = startupPath.Remove(startupPath.Length - 1);
			// The first argument, normally the executable path, is replaced by the startup
			// directory.
			args[0] = startupPath;
			// Any earlier KB selection switches are removed, and then exactly one is appended to
			// match the KB open now.
			args.RemoveAll(arg => arg.Equals("/NoLastKB", StringComparison.OrdinalIgnoreCase));
			args.RemoveAll(arg => arg.StartsWith("/KB=", StringComparison.OrdinalIgnoreCase));
			args.RemoveAll(arg => arg.StartsWith("/KB:", StringComparison.OrdinalIgnoreCase));
			var kb = Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentKB;
			if (kb == null)
				args.Add("/NoLastKB");
			else
				args.Add("/KB:" + kb.Location);

			return string.Join("\" \"", args);


		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionsManagerToolwindow));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.btn_addPackage = new System.Windows.Forms.Button();
			this.btn_applyChanges = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView1.FullRowSelect = true;
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// columnHeader4
			// 
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			// 
			// btn_addPackage
			// 
			resources.ApplyResources(this.btn_addPackage, "btn_addPackage");
			this.btn_addPackage.Name = "btn_addPackage";
			this.btn_addPackage.UseVisualStyleBackColor = true;
			this.btn_addPackage.Click += new System.EventHandler(this.btn_addPackage_Click);
			// 
			// btn_applyChanges
			// 
			resources.ApplyResources(this.btn_applyChanges, "btn_applyChanges");
			this.btn_applyChanges.Name = "btn_applyChanges";
			this.btn_applyChanges.UseVisualStyleBackColor = true;
			this.btn_applyChanges.Click += new System.EventHandler(this.btn_applyChanges_Click);
			// 
			// ExtensionsManagerToolwindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_applyChanges);
			this.Controls.Add(this.btn_addPackage);
			this.Controls.Add(this.listView1);
			this.Name = "ExtensionsManagerToolwindow";
			this.ResumeLayout(false);
		}
	}
}
