/*
 * Carries the data for a show-builder rack event: dropped file names, a clip's index, id or item,
 * the clip's own event arguments, and flags such as import state, selection, duration and delete
 * activity. Each constructor fills only the fields for its case; the rest stay at their defaults.
 */
using System;
using System.Collections.Generic;

namespace SolveTix.Windows.Forms.Controls
{
    public class ShowBuilderRackEventArgs : EventArgs
    {
        /// <summary>
        /// Initialized here so every constructor starts with an empty list rather than null; the
        /// setter can still replace it, including with null.
        /// </summary>
        List<string> _dragdropfilenames = new List<string>();

        public ShowBuilderRackEventArgs(string[] dragdropfilenames)
        {
            // Copies each name into the list, so later changes to the caller's array do not reach
            // it; a null array throws on Length.
            for (int i = 0; i < dragdropfilenames.Length; ++i)
            {
                _dragdropfilenames.Add(dragdropfilenames[i]);
            }
        }

        public ShowBuilderRackEventArgs()
        {
            // -1 marks "no clip index"; the string-array, Guid and clip-item constructors do not
            // set it, so it stays 0 there.
            _clipIdx = -1;
            _clipEventArgs = null;
        }

        public ShowBuilderRackEventArgs(string dragdropfilename)
        {
            _clipIdx = -1;
            _clipEventArgs = null;

            _dragdropfilename = dragdropfilename;
        }

        public ShowBuilderRackEventArgs(
            int clipIdx,
            ShowBuilderClipItemEventArgs clipEventArgs)
        {
            _clipIdx = clipIdx;
            _clipEventArgs = clipEventArgs;
        }
        public ShowBuilderRackEventArgs(
                   Guid clipId,
                   ShowBuilderClipItemEventArgs clipEventArgs)
        {
            _clipId = clipId;

            _clipEventArgs = clipEventArgs;
        }

        public ShowBuilderRackEventArgs(
            ShowBuilderClipItem clipitem,
            ShowBuilderClipItemEventArgs clipEventArgs)
        {
            _clipitem = clipitem;
            _clipEventArgs = clipEventArgs;
        }

        public List<string> DragDropFilenames
        {
            get { return _dragdropfilenames; }
            set { _dragdropfilenames = value; }
        }

        public ShowBuilderClipItem ClipItem
        {
            get { return _clipitem; }
            set { _clipitem = value; }
        }

        public DELETEACTIVITY DeleteActivity
        {
            get { return _deleteactivity; }
            set { _deleteactivity = value; }
        }

        public string DragDropFilename
        {
            get { return _dragdropfilename; }
            set { _dragdropfilename = value; }
        }

        public bool ClipImported
        {
            get { return _clipImported; }
            set { _clipImported = value; }
        }

        public float Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public Guid ClipId
        {
            get { return _clipId; }
            set { _clipId = value; }
        }

        /// <summary>
        /// ClipIdx and ClipArgs have no setters, so only a constructor can supply them.
        /// </summary>
        public int ClipIdx
        {
            get { return _clipIdx; }
        }

        public ShowBuilderClipItemEventArgs ClipArgs
        {
            get { return _clipEventArgs; }
        }

        public string ClipName
        {
            get { return _clipname; }
            set { _clipname = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        private int _clipIdx;
        private bool _selected;
        private ShowBuilderClipItemEventArgs _clipEventArgs;
        private string _clipname;
        private string _fileName;
        /// <summary>
        /// Stays Guid.Empty unless the Guid constructor or the ClipId setter assigns it.
        /// </summary>
        private Guid _clipId;
        private bool _clipImported;
        private float _duration;
        private string _dragdropfilename;

        private DELETEACTIVITY _deleteactivity;

        private ShowBuilderClipItem _clipitem;
    }
}
