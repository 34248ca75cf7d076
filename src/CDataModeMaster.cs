/*
 * Keeps the display and input settings: a size mode with its pixel dimensions, scale ratios of
 * that size against the 640x480 base, and whether typing is in romaji or kana mode. Each
 * ChangeWindowSize method sets width, height and mode together, so the getters and the ratio
 * methods reflect whichever one was called last. SecTimer starts a shared one-second Windows Forms
 * timer.
 */
using System;
using System.Windows.Forms;

namespace Typewriting
{
    public class CDataModeMaster
    {
        double m_lfTime = 0;
        double m_lfMaxTime = 18000;
        double m_lfWidthRatio = 1;
		double m_lfHeightRatio = 1;
		int m_nInputCount = 0;
		int m_nMissCount = 0;
		double m_lfHiScoreMin = 0;

		/// <summary>
		/// Static, so one timer is shared by every instance; each SecTimer call subscribes the
		/// handler once more, and a Windows Forms timer ticks on the UI thread's message loop.
		/// </summary>
		private static Timer mst_tmMyTimer = new Timer();
		private static int mst_nAlarmCounter = 1;
		private static bool mst_bExitFlag = false;

		/// <summary>
		/// HD and FHD are numbered explicitly, while SVGA, XGA and SXGA take 1, 2 and 3 implicitly,
		/// so XGA sorts before SXGA even though the XGA constants are declared after the SXGA ones.
		/// </summary>
		public enum eSizePattern
        {
			VGA = 0,
			SVGA,
			XGA,
			SXGA,
			HD = 4,
			FHD = 5,
		}
		private eSizePattern m_eSizeMode = eSizePattern.VGA;

		const int VGA_WIDTH = 640;
		const int VGA_HEIGHT = 480;
		const int SVGA_WIDTH = 800;
		const int SVGA_HEIGHT = 600;
		const int SXGA_WIDTH = 1280;
		const int SXGA_HEIGHT = 1024;
		const int XGA_WIDTH = 1024;
		const int XGA_HEIGHT = 768;
		const int HD_WIDTH = 1280;
		const int HD_HEIGHT = 720;
		const int FHD_WIDTH = 1920;
		const int FHD_HEIGHT = 1080;

		/// <summary>
		/// These start at the VGA size to match the VGA default of m_eSizeMode; the dimensions and
		/// the mode must change together, as each ChangeWindowSize method does.
		/// </summary>
		int m_nWidth = VGA_WIDTH;
		int m_nHeight = VGA_HEIGHT;
		bool m_isRomaInput = true;

		public void SecTimer() 
		{
			mst_tmMyTimer.Tick += new EventHandler(TimerEventProcessor);
			mst_tmMyTimer.Interval = 1000;
			mst_tmMyTimer.Start();
		}

		private static void TimerEventProcessor(Object myObject,
												EventArgs myEventArgs)
		{
		}

		public eSizePattern GetSizeMode()
        {
			return m_eSizeMode;
        }

		public double GetWidthRatio()
        {
			// Current width over the 640-pixel base, also cached in m_lfWidthRatio; for example,
			// XGA gives 1024/640 = 1.6 and HD gives 1280/640 = 2.0.
			return (m_lfWidthRatio = (GetWindowWidth() / (double)VGA_WIDTH));
        }

		public double GetHeightRatio()
        {
			// Height counterpart: XGA gives 768/480 = 1.6, but HD gives 720/480 = 1.5, so the two
			// ratios differ for the wide modes.
			return (m_lfHeightRatio = (GetWindowHeight() / (double)VGA_HEIGHT));
		}

		public void ChangeWindowSizeVGA()
        {
			m_nWidth = VGA_WIDTH;
			m_nHeight = VGA_HEIGHT;
			m_eSizeMode = eSizePattern.VGA;
        }

		public void ChangeWindowSizeSVGA()
		{
			m_nWidth = SVGA_WIDTH;
			m_nHeight = SVGA_HEIGHT;
			m_eSizeMode = eSizePattern.SVGA;
		}

		public void ChangeWindowSizeXGA()
        {
			m_nWidth = XGA_WIDTH;
			m_nHeight = XGA_HEIGHT;
			m_eSizeMode = eSizePattern.XGA;
        }

		public void ChangeWindowSizeSXGA()
        {
			m_nWidth = SXGA_WIDTH;
			m_nHeight = SXGA_HEIGHT;
			m_eSizeMode = eSizePattern.SXGA;
        }

		public void ChangeWindowSizeHD()
		{
			m_nWidth = HD_WIDTH;
			m_nHeight = HD_HEIGHT;
			m_eSizeMode = eSizePattern.HD;
		}

		public void ChangeWindowSizeFHD()
		{
			m_nWidth = FHD_WIDTH;
			m_nHeight = FHD_HEIGHT;
			m_eSizeMode = eSizePattern.FHD;
		}

		public int GetWindowWidth()
        {
			return m_nWidth;
        }

		public int GetWindowHeight()
        {
			return m_nHeight;
        }

		public bool IsInputModeRoma()
        {
			return m_isRomaInput;
        }

		public bool IsInputModeKana()
        {
			// Kana mode is the negation of the single romaji flag, so the two queries can never
			// both be true.
			return ! m_isRomaInput;
        }

		public void ChangeInputModeRoma()
        {
			m_isRomaInput = true;
        }

		public void ChangeInputModeKana()
        {
			m_isRomaInput = false;
        }
	}
}
