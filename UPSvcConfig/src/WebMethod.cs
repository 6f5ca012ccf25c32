/*
 * Dialog for editing one web method's access rights for local and LAN callers, plus an ordered
 * list of IP filters. The caller sets m_Method and calls SetLocal, SetLAN and SetIPFilters before
 * showing it. WebMethod_Load copies those values into the controls, btnOK_Click validates them and
 * writes them back, and the caller then reads Local, LAN and IPFilters. Each right is held as two
 * flags and converted to and from the three resource labels by GetRight and SetRight.
 */
using System;
using System.Windows.Forms;
using UPSvcConfig.Properties;

namespace UPSvcConfig
{
	public partial class WebMethod : Form
	{
		/// <summary>
		/// The combo boxes hold these exact label texts, and SetRight recognises a right only by
		/// comparing against them.
		/// </summary>
		public static string m_rAllow = Resources.rAllow;
		public static string m_rBlock = Resources.rBlock;
		public static string m_rIgnore = Resources.rIgnore;

		public string m_Method = string.Empty;

		/// <summary>
		/// Until SetLocal or SetLAN is called, local reads as allow and LAN, with both flags false,
		/// reads as ignore.
		/// </summary>
		private bool m_LocalAllow = true;
		private bool m_LocalDisallow;
		private bool m_LANAllow;
		private bool m_LANDisallow;

		/// <summary>
		/// Allow wins over block, so (true, true) gives the allow label and (false, false) gives
		/// ignore.
		/// </summary>
		public static string GetRight(bool Allow, bool Disallow)
		{
			if (Allow)
			{
				return m_rAllow;
			}
			else if (Disallow)
			{
				return m_rBlock;
			}
			else
			{
				return m_rIgnore;
			}
		}

		/// <summary>
		/// Any other string, including null or empty, clears both flags and so reads back as
		/// ignore.
		/// </summary>
		public static void SetRight(string Right, out bool Allow, out bool Disallow)
		{
			Allow = Right == m_rAllow;
			Disallow = Right == m_rBlock;
		}

		public string Local
		{
			get { return GetRight(m_LocalAllow, m_LocalDisallow); }
		}

		public void SetLocal(string LocalRight)
		{
			SetRight(LocalRight, out m_LocalAllow, out m_LocalDisallow);
		}

		public string LAN
		{
			get { return GetRight(m_LANAllow, m_LANDisallow); }
		}

		public void SetLAN(string LANRight)
		{
			SetRight(LANRight, out m_LANAllow, out m_LANDisallow);
		}

		/// <summary>
		/// Serialises rows as ip#mask#right joined by '§'. For example, a row A/M/R followed by a
		/// row B with no subitems gives "A#M#R§B##".
		/// </summary>
		public string IPFilters
		{
			get
			{
				string sFilters = string.Empty;

				foreach (ListViewItem oItem in lvFilters.Items)
				{
					if (!string.IsNullOrWhiteSpace(sFilters))
					{
						sFilters += "§";
					}

					sFilters += oItem.Text + "#";

					if (oItem.SubItems.Count > 1)
					{
						sFilters += oItem.SubItems[1].Text;
					}

					sFilters += "#";

					if (oItem.SubItems.Count > 2)
					{
						sFilters += oItem.SubItems[2].Text;
					}
				}

				return sFilters;
			}
		}

		/// <summary>
		/// Inverse of IPFilters: replaces every row, splitting entries on '§' and fields on '#'.
		/// Fields past the third are dropped, and empty or whitespace input leaves the list empty.
		/// </summary>
		public void SetIPFilters(string IPFilters)
		{
			lvFilters.Items.Clear();

			if (!string.IsNullOrWhiteSpace(IPFilters))
			{
				foreach (string item in IPFilters.Split(new[] { '§' }))
				{
					string[] parts = item.Split('#');

					if (parts.Length > 0)
					{
						var oItem = new ListViewItem(parts[0]);

						if (parts.Length > 1)
						{
							oItem.SubItems.Add(parts[1]);
						}

						if (parts.Length > 2)
						{
							oItem.SubItems.Add(parts[2]);
						}

						lvFilters.Items.Add(oItem);
					}
				}
			}
		}

		/// <summary>
		/// Items are added in allow, block, ignore order, and WebMethod_Load later selects one by
		/// matching its text.
		/// </summary>
		public WebMethod()
		{
			InitializeComponent();

			cbLocal.Items.Add(m_rAllow);
			cbLocal.Items.Add(m_rBlock);
			cbLocal.Items.Add(m_rIgnore);

			cbLAN.Items.Add(m_rAllow);
			cbLAN.Items.Add(m_rBlock);
			cbLAN.Items.Add(m_rIgnore);
		}
		
		/// <summary>
		/// MultiSelect is off, so the first selected index is the only one.
		/// </summary>
		private void btnFilterRemove_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null && lvFilters.SelectedIndices.Count > 0)
			{
				lvFilters.Items.RemoveAt(lvFilters.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Moves the row by removing and reinserting it, then reselects it so repeated clicks keep
		/// moving it. The top row stays put.
		/// </summary>
		private void btnFilterUp_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null && lvFilters.SelectedIndices.Count > 0 && lvFilters.SelectedIndices[0] > 0)
			{
				int index = lvFilters.SelectedIndices[0];

				var oItem = lvFilters.Items[index];
				lvFilters.Items.RemoveAt(index);

				lvFilters.Items.Insert(index - 1, oItem);
				lvFilters.SelectedIndices.Clear();
				lvFilters.SelectedIndices.Add(index - 1);
			}
		}

		private void btnFilterDown_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null && lvFilters.SelectedIndices.Count > 0 && lvFilters.SelectedIndices[0] < lvFilters.Items.Count - 1)
			{
				int index = lvFilters.SelectedIndices[0];

				var oItem = lvFilters.Items[index];
				lvFilters.Items.RemoveAt(index);

				lvFilters.Items.Insert(index + 1, oItem);
				lvFilters.SelectedIndices.Clear();
				lvFilters.SelectedIndices.Add(index + 1);
			}
		}

		/// <summary>
		/// A new row always gets all three columns; a cancelled dialog adds nothing.
		/// </summary>
		private void btnFilterAdd_Click(object sender, EventArgs e)
		{
			var dlg = new IPFilter();

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				var oItem = new ListViewItem(dlg.m_IP);
				oItem.SubItems.Add(dlg.m_Mask);
				oItem.SubItems.Add(dlg.Access);

				lvFilters.Items.Add(oItem);
			}

			dlg.Dispose();
		}

		/// <summary>
		/// Rows loaded by SetIPFilters may lack the mask or right column. These are passed to the
		/// dialog only when present and are added on save.
		/// </summary>
		private void btnFilterEdit_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null && lvFilters.SelectedIndices.Count > 0)
			{
				var oItem = lvFilters.Items[lvFilters.SelectedIndices[0]];

				var dlg = new IPFilter
				{
					m_IP = oItem.Text
				};

				if (oItem.SubItems.Count > 1)
				{
					dlg.m_Mask = oItem.SubItems[1].Text;
				}

				if (oItem.SubItems.Count > 2)
				{
					dlg.SetAccess(oItem.SubItems[2].Text);
				}

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					oItem.Text = dlg.m_IP;

					if (oItem.SubItems.Count > 1)
					{
						oItem.SubItems[1].Text = dlg.m_Mask;
					}
					else
					{
						oItem.SubItems.Add(dlg.m_Mask);
					}

					if (oItem.SubItems.Count > 2)
					{
						oItem.SubItems[2].Text = dlg.Access;
					}
					else
					{
						oItem.SubItems.Add(dlg.Access);
					}
				}

				dlg.Dispose();
			}
		}

		/// <summary>
		/// If validation fails, DialogResult stays unset, so the dialog stays open after the error
		/// message.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(txtMethod.Text) && cbLocal.SelectedIndex != -1 && cbLAN.SelectedIndex != -1)
			{
				m_Method = txtMethod.Text;
				SetLocal((string)cbLocal.SelectedItem);
				SetLAN((string)cbLAN.SelectedItem);
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Resources.baddata);
			}
		}

		/// <summary>
		/// Runs when the form is shown, so values the caller set beforehand appear in the controls.
		/// </summary>
		private void WebMethod_Load(object sender, EventArgs e)
		{
			//	Dernières données
			txtMethod.Text = m_Method;
			cbLocal.SelectedItem = Local;
			cbLAN.SelectedItem = LAN;
		}
	}
}
