/*
 * Shows the controller's random-order and guide settings in two check boxes and writes them back
 * only when OK is pressed.
 */
namespace Typewriting
{
	using System;
	using System.Windows.Forms;

    /// <summary>
    /// SettingsDialog
    /// </summary>
	public class SettingsDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox RandomCheck;
		private System.Windows.Forms.CheckBox GuideCheck;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Button CancelBtn;

		CDataController m_csCDataController;

		/// <summary>Constructor</summary>
		public SettingsDlg(CDataController csCDataController)
		{
			InitializeComponent();

			m_csCDataController = csCDataController;
			RandomCheck.Checked = m_csCDataController.IsModeRandom();
			GuideCheck.Checked = m_csCDataController.IsModeViewGuideVisible();
		}

		/// <summary>
		/// Each box is applied in both states, so an unchecked box turns its mode off rather than
		/// leaving it as it was.
		/// </summary>
		private void OkBtn_Click(object sender, EventArgs e)
		{
			if (RandomCheck.Checked) {
				m_csCDataController.SetModeRandom();
			} else {
				m_csCDataController.SetModeNoRandom();
			}

			if (GuideCheck.Checked) {
				m_csCDataController.SetModeViewGuide();
			} else {
				m_csCDataController.SetModeNoViewGuide();
			}

			this.Close();
		}

		/// <summary>
		/// Cancel has no click handler, so it never touches the controller.
		/// </summary>
		private void InitializeComponent() {
			this.RandomCheck = new System.Windows.Forms.CheckBox();
			this.GuideCheck = new System.Windows.Forms.CheckBox();
			this.OkBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RandomCheck
			// 
			this.RandomCheck.AutoSize = true;
			this.RandomCheck.Location = new System.Drawing.Point(12, 12);
			this.RandomCheck.Name = "RandomCheck";
			this.RandomCheck.TabIndex = 0;
			this.RandomCheck.Text = "ランダム出題";
			// 
			// GuideCheck
			// 
			this.GuideCheck.AutoSize = true;
			this.GuideCheck.Location = new System.Drawing.Point(12, 37);
			this.GuideCheck.Name = "GuideCheck";
			this.GuideCheck.TabIndex = 1;
			this.GuideCheck.Text = "ガイド表示";
			// 
			// OkBtn
			// 
			this.OkBtn.Location = new System.Drawing.Point(116, 70);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.Size = new System.Drawing.Size(75, 23);
			this.OkBtn.TabIndex = 2;
			this.OkBtn.Text = "OK";
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(197, 70);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "キャンセル";
			// 
			// SettingsDlg
			// 
			this.AcceptButton = this.OkBtn;
			this.CancelButton = this.CancelBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 105);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OkBtn);
			this.Controls.Add(this.GuideCheck);
			this.Controls.Add(this.RandomCheck);
			this.Name = "SettingsDlg";
			this.Text = "設定";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
