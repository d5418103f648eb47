/*
 * Event data for a show builder clip item. The clip id is fixed when the object is built, taken
 * either as given or from the item, which is then kept too. The selection flag and the new name
 * are left for the raiser or a handler to set.
 */
using System;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// Carries the clip a show builder clip item raised an event for.
    /// </summary>
    public class ShowBuilderClipItemEventArgs : EventArgs
    {
        private Guid _clipId;
        private bool _selected;
        private string _renamedClip;
        private ShowBuilderClipItem _clipItem;

        public ShowBuilderClipItemEventArgs(Guid clipId)
        {
            _clipId = clipId;
        }

        /// <summary>
        /// clipItem must not be null. Its ClipId is read once here, so ClipId keeps that value even
        /// if the item changes later.
        /// </summary>
        public ShowBuilderClipItemEventArgs(ShowBuilderClipItem clipItem)
        {
            _clipItem = clipItem;
            _clipId = clipItem.ClipId;
        }

        public Guid ClipId
        {
            get { return _clipId; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        public string RenamedClip
        {
            get { return _renamedClip; }
            set { _renamedClip = value; }
        }

        public ShowBuilderClipItem ClipItem
        {
            get { return _clipItem; }
        }
    }
}
