// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the WMPLib
// interfaces it hands out). It plays URL on a clock: play/pause/stop, the position and the play
// state behave as in the player, the duration is the file's real length (ffprobe), and it draws the
// file name and the position instead of pictures. Setting URL starts playing, as the player's
// autoStart does. Mouse clicks and moves raise the player's _WMPOCXEvents_* events; seeking raises
// PositionChange. ModeChange and SwitchedToControl are never raised: there are no play modes or
// full-screen mode here.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>
    /// The real WMPPlayState has more values, such as wmppsMediaEnded, wmppsTransitioning and
    /// wmppsReady, and the player passes through some of them; this stub has four, and reaching the
    /// end of the media goes straight to wmppsStopped.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    /// <summary>
    /// The real IWMPControls has many more members, such as fastForward, next, previous and
    /// currentPositionString; this stub keeps only play, pause, stop and currentPosition.
    /// </summary>
    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
        /// <summary>Seconds from the start of the media.</summary>
        double currentPosition { get; set; }
    }

    /// <summary>
    /// The real IWMPMedia also has members such as name, sourceURL, imageSourceWidth and
    /// getItemInfo; only duration is here.
    /// </summary>
    public interface IWMPMedia
    {
        /// <summary>Length in seconds.</summary>
        double duration { get; }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_MouseMoveEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseMoveEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton; this.fX = fX; this.fY = fY;
        }
    }

    public class _WMPOCXEvents_MouseDownEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseDownEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton; this.fX = fX; this.fY = fY;
        }
    }

    public class _WMPOCXEvents_MouseUpEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseUpEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton; this.fX = fX; this.fY = fY;
        }
    }

    public class _WMPOCXEvents_ClickEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_ClickEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton; this.fX = fX; this.fY = fY;
        }
    }

    public class _WMPOCXEvents_DoubleClickEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_DoubleClickEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton; this.fX = fX; this.fY = fY;
        }
    }

    public class _WMPOCXEvents_ModeChangeEvent
    {
        public string modeName;
        public bool newValue;

        public _WMPOCXEvents_ModeChangeEvent(string modeName, bool newValue)
        {
            this.modeName = modeName; this.newValue = newValue;
        }
    }

    public class _WMPOCXEvents_PositionChangeEvent
    {
        public double oldPosition;
        public double newPosition;

        public _WMPOCXEvents_PositionChangeEvent(double oldPosition, double newPosition)
        {
            this.oldPosition = oldPosition; this.newPosition = newPosition;
        }
    }

    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);
    public delegate void _WMPOCXEvents_MouseDownEventHandler(object sender, _WMPOCXEvents_MouseDownEvent e);
    public delegate void _WMPOCXEvents_MouseUpEventHandler(object sender, _WMPOCXEvents_MouseUpEvent e);
    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);
    public delegate void _WMPOCXEvents_ModeChangeEventHandler(object sender, _WMPOCXEvents_ModeChangeEvent e);
    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly PlayerControls controls;
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer timer = new Timer();
        private string url = string.Empty;
        private Media media;
        private double startPosition;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;

        public AxWindowsMediaPlayer()
        {
            controls = new PlayerControls(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
            timer.Interval = 200;
            timer.Tick += Timer_Tick;
        }

        public event _WMPOCXEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _WMPOCXEvents_MouseDownEventHandler MouseDownEvent;
        public event _WMPOCXEvents_MouseUpEventHandler MouseUpEvent;
        public event _WMPOCXEvents_ClickEventHandler ClickEvent;
        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;
        public event _WMPOCXEvents_ModeChangeEventHandler ModeChange;
        public event _WMPOCXEvents_PositionChangeEventHandler PositionChange;
        public event EventHandler SwitchedToControl;

        /// <summary>The control's saved ActiveX settings (designer only).</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Only stored: nothing in this stub reads it, while in the real control it decides whether
        /// video is scaled to fill the control.
        /// </summary>
        public bool stretchToFit { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                close();
                url = value ?? string.Empty;
                if (url.Length > 0)
                {
                    // Here ffprobe runs and is waited for inside the setter, so the duration is
                    // known before URL returns; the real player opens media asynchronously and
                    // reports a duration of 0 until the media has opened.
                    media = new Media(ProbeDuration(url.Replace('\\', Path.DirectorySeparatorChar)));
                    Play();
                }
            }
        }

        public IWMPControls Ctlcontrols
        {
            get { return controls; }
        }

        /// <summary>The open media; null when none is open.</summary>
        public IWMPMedia currentMedia
        {
            get { return media; }
        }

        public WMPPlayState playState
        {
            get { return state; }
        }

        public void close()
        {
            StopClock(0);
            media = null;
            url = string.Empty;
            state = WMPPlayState.wmppsUndefined;
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private double Position
        {
            get
            {
                if (state != WMPPlayState.wmppsPlaying)
                {
                    return startPosition;
                }
                return Math.Min(startPosition + clock.Elapsed.TotalSeconds, media.duration);
            }
        }

        private void Play()
        {
            if (media == null || state == WMPPlayState.wmppsPlaying)
            {
                return;
            }
            clock.Restart();
            state = WMPPlayState.wmppsPlaying;
            timer.Start();
            Invalidate();
        }

        private void Pause()
        {
            if (state != WMPPlayState.wmppsPlaying)
            {
                return;
            }
            StopClock(Position);
            state = WMPPlayState.wmppsPaused;
        }

        private void Stop()
        {
            if (media == null)
            {
                return;
            }
            StopClock(0);
            state = WMPPlayState.wmppsStopped;
        }

        private void Seek(double seconds)
        {
            if (media == null)
            {
                return;
            }
            double old = Position;
            startPosition = Math.Max(0, Math.Min(seconds, media.duration));
            if (state == WMPPlayState.wmppsPlaying)
            {
                clock.Restart();
            }
            Invalidate();
            if (PositionChange != null)
            {
                PositionChange(this, new _WMPOCXEvents_PositionChangeEvent(old, startPosition));
            }
        }

        private void StopClock(double position)
        {
            clock.Reset();
            timer.Stop();
            startPosition = position;
            Invalidate();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // At the end of the media the player stops and goes back to the start.
            if (state == WMPPlayState.wmppsPlaying && Position >= media.duration)
            {
                Stop();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = string.Empty;
            if (media != null)
            {
                text = Path.GetFileName(url.Replace('\\', '/')) + "\r\n" + FormatTime(Position) + " / " + FormatTime(media.duration);
            }
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(this, new _WMPOCXEvents_MouseMoveEvent(ButtonCode(e.Button), e.X, e.Y));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (MouseDownEvent != null)
            {
                MouseDownEvent(this, new _WMPOCXEvents_MouseDownEvent(ButtonCode(e.Button), e.X, e.Y));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (MouseUpEvent != null)
            {
                MouseUpEvent(this, new _WMPOCXEvents_MouseUpEvent(ButtonCode(e.Button), e.X, e.Y));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ClickEvent != null)
            {
                ClickEvent(this, new _WMPOCXEvents_ClickEvent(ButtonCode(e.Button), e.X, e.Y));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickEvent != null)
            {
                DoubleClickEvent(this, new _WMPOCXEvents_DoubleClickEvent(ButtonCode(e.Button), e.X, e.Y));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The player's button code: 1 left, 2 right, 4 middle.</summary>
        private static short ButtonCode(MouseButtons buttons)
        {
            short code = 0;
            if ((buttons & MouseButtons.Left) != 0) code |= 1;
            if ((buttons & MouseButtons.Right) != 0) code |= 2;
            if ((buttons & MouseButtons.Middle) != 0) code |= 4;
            return code;
        }

        private static string FormatTime(double seconds)
        {
            return TimeSpan.FromSeconds(Math.Floor(seconds)).ToString(@"hh\:mm\:ss");
        }

        /// <summary>The file's length in seconds as ffprobe reports it; 0 when it reports none.</summary>
        private static double ProbeDuration(string file)
        {
            ProcessStartInfo psi = new ProcessStartInfo("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.CreateNoWindow = true;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                double duration;
                double.TryParse(output.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out duration);
                return duration;
            }
        }

        private class PlayerControls : IWMPControls
        {
            private readonly AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play() { player.Play(); }
            public void pause() { player.Pause(); }
            public void stop() { player.Stop(); }

            public double currentPosition
            {
                get { return player.Position; }
                set { player.Seek(value); }
            }
        }

        private class Media : IWMPMedia
        {
            public Media(double duration)
            {
                this.duration = duration;
            }

            public double duration { get; private set; }
        }
    }
}
