// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the
// WMPLib types it hands out), which cannot run here. It holds only the members CalviTec calls and
// models a player without decoding anything: a current playlist of media, play() makes the first
// item current, next() the following one, each change raises CurrentItemChange, and the control
// shows the current item's file name as its text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public interface IWMPMedia
    {
        string sourceURL { get; }
    }

    public interface IWMPPlaylist
    {
        void appendItem(IWMPMedia pIWMPMedia);
        void clear();
        void removeItem(IWMPMedia pIWMPMedia);
        IWMPMedia this[int lIndex] { get; }
        int count { get; }
    }

    public class WMPMedia : IWMPMedia
    {
        public WMPMedia(string url)
        {
            sourceURL = url;
        }

        public string sourceURL { get; }
    }

    public class WMPPlaylist : IWMPPlaylist
    {
        private readonly List<IWMPMedia> items = new List<IWMPMedia>();

        public int count { get { return items.Count; } }

        public IWMPMedia this[int lIndex] { get { return items[lIndex]; } }

        public void appendItem(IWMPMedia pIWMPMedia) { items.Add(pIWMPMedia); }

        public void clear() { items.Clear(); }

        public void removeItem(IWMPMedia pIWMPMedia) { items.Remove(pIWMPMedia); }

        public int indexOf(IWMPMedia pIWMPMedia) { return items.IndexOf(pIWMPMedia); }
    }

    public class WMPPlaylistCollection
    {
        /// <summary>
        /// The name is ignored and the playlist is kept nowhere, whereas the real collection
        /// creates a playlist of that name in the media library.
        /// </summary>
        public IWMPPlaylist newPlaylist(string bstrName)
        {
            return new WMPPlaylist();
        }
    }

    public class WMPSettings
    {
        public int volume { get; set; } = 50;
    }

    public class WMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        public WMPControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            // This stub always goes back to the first item and raises CurrentItemChange, while the
            // real play() starts or resumes the current item.
            player.MakeCurrent(0);
        }

        public void next()
        {
            WMPPlaylist list = player.currentPlaylist as WMPPlaylist;
            if (list != null)
                player.MakeCurrent(list.indexOf(player.currentMedia) + 1);
        }

        public void stop()
        {
            // Nothing is decoded, so there is no sound or picture to stop.
        }
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_CurrentItemChangeEvent
    {
        public object pdispMedia;

        public _WMPOCXEvents_CurrentItemChangeEvent(object pdispMedia)
        {
            this.pdispMedia = pdispMedia;
        }
    }

    public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private WMPLib.IWMPPlaylist playlist = new WMPLib.WMPPlaylist();
        private WMPLib.IWMPMedia media;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.WMPControls(this);
        }

        public event _WMPOCXEvents_CurrentItemChangeEventHandler CurrentItemChange;

        public AxHost.State OcxState { get; set; }

        public WMPLib.WMPControls Ctlcontrols { get; }

        public WMPLib.WMPSettings settings { get; } = new WMPLib.WMPSettings();

        public WMPLib.WMPPlaylistCollection playlistCollection { get; } = new WMPLib.WMPPlaylistCollection();

        public WMPLib.IWMPMedia currentMedia { get { return media; } }

        public WMPLib.IWMPPlaylist currentPlaylist
        {
            get { return playlist; }
            set { playlist = value; SetCurrent(null); }
        }

        /// <summary>
        /// Setting a URL makes a playlist of that one file current; null or "" empties the player.
        /// </summary>
        public string URL
        {
            // Nothing starts here and no CurrentItemChange is raised until play(). The real
            // control starts playing a newly set URL at once while autoStart is on, as it is by
            // default.
            set { currentPlaylist = newPlaylist("", value); }
        }

        public WMPLib.IWMPMedia newMedia(string bstrURL)
        {
            return new WMPLib.WMPMedia(bstrURL);
        }

        public WMPLib.IWMPPlaylist newPlaylist(string bstrName, string bstrURL)
        {
            WMPLib.IWMPPlaylist list = playlistCollection.newPlaylist(bstrName);
            if (!string.IsNullOrEmpty(bstrURL))
                list.appendItem(newMedia(bstrURL));
            return list;
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void MakeCurrent(int index)
        {
            if (index >= 0 && index < playlist.count)
            {
                SetCurrent(playlist[index]);
                CurrentItemChange?.Invoke(this, new _WMPOCXEvents_CurrentItemChangeEvent(media));
            }
        }

        private void SetCurrent(WMPLib.IWMPMedia item)
        {
            media = item;
            Text = item == null ? "" : Path.GetFileName(item.sourceURL);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
