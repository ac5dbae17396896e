/*
 * Holds nine on/off filter flags for signets and turns them into a QSignetFilterParam, which
 * filtering code reads through param. SetValues copies the flags and marks the option enabled when
 * any flag is on. It then rebuilds the parameters. While the option is disabled, GetValue and the
 * flag-backed properties all report false.
 */
using System.Collections.Generic;

namespace MELVERIX
{
    public class QSignetFilterOption
	{
		public const int FilterOptNum = 9;

		private bool _enabled;
		/// <summary>
		/// Indexes 0-2 pick property counts, 3-5 a minimum quality and 6-8 attribute types.
		/// </summary>
		private bool[] flags = new bool[FilterOptNum];
		private QSignetFilterParam _param = new QSignetFilterParam();

		private bool AttrCnt1 { get { return _enabled && flags[0]; } }
		private bool AttrCnt2 { get { return _enabled && flags[1]; } }
		private bool AttrCnt3 { get { return _enabled && flags[2]; } }

		private bool AttrQlt1 { get { return _enabled && flags[3]; } }
		private bool AttrQlt2 { get { return _enabled && flags[4]; } }
		private bool AttrQlt3 { get { return _enabled && flags[5]; } }
		
		private bool AttrType1 { get { return _enabled && flags[6]; } }
		private bool AttrType2 { get { return _enabled && flags[7]; } }
		private bool AttrType3 { get { return _enabled && flags[8]; } }
		
		public class QSignetFilterParam
		{
			public List<int> props = new List<int>(); // eg[3]
			public int minQuality;                    // eg[5]
			public List<int> types = new List<int>(); // eg[1,3]

			public void Clear()
			{
				props.Clear();
				minQuality = 0;
				types.Clear();
			}
		}

		private void UpdateFilterParam()
		{
			if (AttrCnt1) _param.props.Add(3);
			if (AttrCnt2) _param.props.Add(2);
			if (AttrCnt3) _param.props.Add(1);

			// Quality flags are applied in order, so the last one set wins. With flags 3 and 5
			// both on, minQuality ends at 3; with none set it stays 1.
			_param.minQuality = 1;
			if (AttrQlt1) _param.minQuality = 5;
			if (AttrQlt2) _param.minQuality = 4;
			if (AttrQlt3) _param.minQuality = 3;
			
			if (AttrType1) _param.types.Add(1);
			if (AttrType2) _param.types.Add(2);
			if (AttrType3) _param.types.Add(3);
		}

		public bool enabled				{ get { return _enabled; } }
		public QSignetFilterParam param	{ get { return _param; } }

		/// <summary>
		/// id must lie in 0..FilterOptNum-1, or the array access throws.
		/// </summary>
		public bool GetValue(int id)
		{
			return _enabled && flags[id];
		}

		/// <summary>
		/// Only the enabled state is reset; flags and param keep their values until the next
		/// SetValues.
		/// </summary>
		public void Clear()
		{
			_enabled = false;
		}

		public void SetValues(bool[] f)
		{
			_enabled = false;
			_param.Clear();

			for (int i = 0; i < FilterOptNum; ++i)
			{
				// A shorter array leaves the remaining flags false; entries past FilterOptNum are
				// ignored.
				flags[i] = (i < f.Length) && f[i];
				if (flags[i]) _enabled = true;
			}

			// param is rebuilt only when some flag is on; otherwise it stays cleared, with
			// minQuality 0.
			if (_enabled)
			{
				UpdateFilterParam();
			}
		}
	}
}
