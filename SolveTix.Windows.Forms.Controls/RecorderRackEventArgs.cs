/*
 * Event data for recorder rack events: a clip identifier, a title, a file name, two float slider
 * positions and a list of dropped file names.
 */
using System;
using System.Collections.Generic;

namespace SolveTix.Windows.Forms.Controls
{
	public class RecorderRackEventArgs : EventArgs 
	{
		int _clipId;
		string _clipTitle;
		string _fileName;
		float _progressSliderPosition;
		float _zoomSliderPosition;

		List<string> _dragdropfilenames = new List<string>();

		public RecorderRackEventArgs()
		{
			// Both constructors set -1 and ClipId has no setter, so the ID stays -1 for every
			// instance.
			_clipId = -1;
		}

		public RecorderRackEventArgs(string[] dragdropfilenames)
		{
			_clipId = -1;
			
			// Copies each name into the list in array order; a null array throws here.
			for (int i = 0; i < dragdropfilenames.Length; ++i)
			{
				_dragdropfilenames.Add(dragdropfilenames[i]);
			}
		}

		public List<string> DragDropFilenames 
		{
			get { return _dragdropfilenames; }
			set { _dragdropfilenames = value; }
		}

		public int ClipId
		{
			get { return _clipId; }
		}

		public string ClipTitle
		{
			get { return _clipTitle;}
			set { _clipTitle = value;}
		}

		public string FileName
		{
			get { return _fileName;}
			set { _fileName = value;}
		}

		public float ProgressSliderPosition
		{
			get { return _progressSliderPosition;}
			set { _progressSliderPosition = value;}
		}

		public float ZoomSliderPosition
		{
			get { return _zoomSliderPosition;}
			set { _zoomSliderPosition = value;}
		}

	}

}
