/*
 * Checks that OK writes both inverted check boxes into the controller, while Cancel leaves its
 * defaults of fixed order and guide shown.
 */
using System.Windows.Forms;
using Xunit;

namespace Typewriting.Tests
{
    public class SettingsDlgTests
    {
        /// <summary>
        /// The dialog is shown modeless so the click returns to the test. Each box is inverted from
        /// the value the constructor loaded from the controller.
        /// </summary>
        private static void FlipBothAndPress(CDataController controller, string button)
        {
            using (SettingsDlg dlg = new SettingsDlg(controller))
            {
                dlg.Show();
                CheckBox random = WorkingFolder.Find<CheckBox>(dlg, "RandomCheck");
                CheckBox guide = WorkingFolder.Find<CheckBox>(dlg, "GuideCheck");
                random.Checked = !random.Checked;
                guide.Checked = !guide.Checked;
                WorkingFolder.Find<Button>(dlg, button).PerformClick();
            }
        }

        [Fact]
        public void Ok_AppliesBothBoxesAndCancel_ChangesNothing()
        {
            CDataController controller = new CDataController();

            // Cancel runs first, so the OK call afterwards starts again from the unchanged
            // defaults.
            FlipBothAndPress(controller, "CancelBtn");
            Assert.False(controller.IsModeRandom());
            Assert.True(controller.IsModeViewGuideVisible());

            FlipBothAndPress(controller, "OkBtn");
            Assert.True(controller.IsModeRandom());
            Assert.False(controller.IsModeViewGuideVisible());
        }
    }
}
