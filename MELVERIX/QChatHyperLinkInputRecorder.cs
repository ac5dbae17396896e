/*
 * Keeps a chat input's text in step with a list of hyperlink spans inside it. Each span records
 * its start, its length, an operation type and a parameter. Callers attach a UIInput with
 * SetInput; then InsertHyperLink and InsertTextFromInput edit at the input's selection, and
 * OnInputValueChange reconciles typed edits. RemoveTxt and InsertTxt do the actual text edits and
 * move or drop the spans. The selection callback keeps the caret at or after the end of the last
 * link, so normal typing cannot land inside a link.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QChatHyperLinkInputRecorder
    {
        /// <summary>
        /// InsertHyperLink refuses a new link once this many spans are recorded and shows a tip
        /// instead.
        /// </summary>
        private const int MaxHyperLinkNum = 3;
        /// <summary>
        /// Stays null until the first hyperlink is inserted. OnValidSelection treats null as "no
        /// link restrictions at all", while an empty list still goes through the position checks.
        /// </summary>
        private List<ChatInputLinkInfo> _infoList = null;
        private UIInput _input = null;
        private string _text = string.Empty;
        /// <summary>
        /// The lowest caret position the selection may take: the largest end (startIdx + length) of
        /// any recorded link, or -1 when there are none, so every position passes.
        /// </summary>
        private int _minUnLinkedPos = -1;
        public string value { get { return _text;} }
        public List<ChatInputLinkInfo> links {get{ return _infoList;}}
        public QChatHyperLinkInputRecorder() { }
        /// <summary>
        /// Deletes [startIdx, startIdx+length) from the text. Any link overlapping that range loses
        /// its span record entirely, and the rest of its characters stay as plain text. Links lying
        /// wholly after the range move left by length. For example, removing (0,3) moves a link at
        /// 7 to 4, while removing (4,2) drops a link spanning 2..4. Returns the new text length.
        /// </summary>
        private int RemoveTxt(int startIdx, int length)
        {
            int min = startIdx;
            int max = startIdx + length - 1;
            bool delHyperLinkFlag = false;
            if (_infoList != null)
            {
                for (int i = 0; i < _infoList.Count; i++)
                {
                    var hLink = _infoList[i];
                    // Inclusive overlap test between the link's [startIdx, startIdx+length-1] and
                    // the removed [startIdx, max].
                    if ((hLink.startIdx + hLink.length - 1 >= startIdx) && (hLink.startIdx <= max))
                    {
                        min = Mathf.Min(hLink.startIdx, min);
                        max = Mathf.Max((hLink.startIdx + length - 1), min);
                        _infoList.RemoveAt(i);
                        delHyperLinkFlag = true;
                        // Step back so the element that slid into slot i after RemoveAt is not
                        // skipped.
                        i--;
                    }
                    else if (hLink.startIdx >= startIdx + length)
                    {
                        hLink.startIdx -= length;
                        _infoList[i] = hLink;
                    }
                }
                if (delHyperLinkFlag)
                {
                    // Rebuilt from the surviving links so the caret can move back over the space a
                    // deleted link used to fill.
                    _minUnLinkedPos = -1;
                    for (int i = 0; i < _infoList.Count; i++)
                    {
                        var hLink = _infoList[i];
                        _minUnLinkedPos = Mathf.Max(_minUnLinkedPos, hLink.startIdx + hLink.length);
                    }
                    DebugLogHLs();
                }
            }
            if (length > 0)
            {
                _text = _text.Remove(startIdx, length);
            }
            return _text.Length;
        }
        /// <summary>
        /// Inserts txt at pos and returns the new length. Links starting at or after pos move right
        /// by txt.Length. A link that strictly contains pos is only reported as an error and keeps
        /// its old span.
        /// </summary>
        private int InsertTxt(int pos, string txt)
        {
            if (_infoList != null)
            {
                for (int i = 0; i < _infoList.Count; i++)
                {
                    var hLink = _infoList[i];
                    if ((hLink.startIdx < pos) && (hLink.length + hLink.startIdx > pos))
                    {
                        Debug.LogError("This Insert breaks a Link! " + pos + ", " + txt + " >> " + hLink.startIdx + ", " + hLink.length);
                    }
                    if (hLink.startIdx >= pos)
                    {
                        hLink.startIdx += txt.Length;
                        _infoList[i] = hLink;
                    }
                }
            }
            // A pos of 0 or less prepends, a pos at or beyond the last index appends, and anything
            // else splits the text at pos.
            if (pos < 1)
            {
                _text = txt + _text;
            }
            else if (pos > _text.Length - 1)
            {
                _text = _text + txt;
            }
            else
            {
                string tail_0 = ((string.IsNullOrEmpty(_text) || (pos < 0)) ? string.Empty : _text.Substring(0, pos));
                string tail_1 = ((string.IsNullOrEmpty(_text) || (pos > _text.Length - 1)) ? string.Empty : _text.Substring(pos, _text.Length - pos));
                _text = tail_0 + txt + tail_1;
            }
            return _text.Length;
        }
        /// <summary>
        /// The removal runs first so that links after the range move left before the insertion
        /// moves them right again at the same start.
        /// </summary>
        private int ReplaceText(int startIdx, int length, string txt)
        {
            RemoveTxt(startIdx, length);
            return InsertTxt(startIdx, txt);
        }
        /// <summary>
        /// Returns false when startIdx is outside the text or startIdx+length runs past the end. On
        /// empty text this is always false, so callers also accept a start at or beyond the end as
        /// an append.
        /// </summary>
        private bool CheckSelectionInTextRange(int startIdx, int length)
        {
            if ((startIdx < 0) || (startIdx >= _text.Length) || (startIdx + length > _text.Length))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Length of the common prefix of a and b. For example, "abcd" and "abxd" give 2.
        /// </summary>
        private int FindMaxSameLength(string a, string b)
        {
            char[] charArrayB = b.ToCharArray();
            char[] charArrayA = a.ToCharArray();
            int maxLength = Mathf.Min(b.Length, a.Length);
            int i = 0;
            for (; i < maxLength; i++)
            {
                if (charArrayB[i] != charArrayA[i])
                {
                    break;
                }
            }
            return i;
        }
        /// <summary>
        /// Brings _text up to date with whatever the UIInput now holds. With links present, it
        /// diffs by common prefix so that spans before the edit survive. For "[Sword]hi" becoming
        /// "[Sword]hey", the prefix is 8, so it removes 1 char at 8 and then inserts "ey". Without
        /// links, it simply copies the value.
        /// </summary>
        private void SyncFormerInput()
        {
            if (_input == null)
            {
                Clear();
            }
            else
            {
                if (_input.value == _text)
                {
                    return;
                }
                else
                {
                    if (links != null && links.Count > 0)
                    {
                        string objValue = _input.value;
                        int objValueLength = objValue.Length;
                        int thisValueLength = _text.Length;
                        int sameLength = FindMaxSameLength(_text, objValue);
                        if (sameLength < thisValueLength)
                        {
                            RemoveTxt(sameLength, thisValueLength - sameLength);
                        }
                        if (sameLength < objValueLength)
                        {
                            InsertTxt(sameLength, objValue.Substring(sameLength, objValueLength - sameLength));
                        }
                    }
                    else
                    {
                        _text = _input.value;
                    }
                }
            }
        }
        /// <summary>
        /// True only at or after the end of the last link.
        /// </summary>
        private bool TestSelectionPos(int pos)
        {
            return pos >= _minUnLinkedPos;
        }
        /// <summary>
        /// Resets the text, the link list and the caret limit, and also empties the attached input
        /// and moves its caret to 0.
        /// </summary>
        public void Clear()
        {
            _text = string.Empty;
            _minUnLinkedPos = -1;
            if (_infoList != null)
            {
                _infoList.Clear();
            }
            if (_input != null)
            {
                _input.value = string.Empty;
                _input.SetSelectionRange(0, 0);
            }
        }
        /// <summary>
        /// Registers OnValidSelection with the input, so every selection change is filtered by the
        /// link caret limit.
        /// </summary>
        public void SetInput(UIInput ipt)
        {
            _input = ipt;
            ipt.SetOnValidSelection(new UIInput.OnValidSelection(OnValidSelection));
        }
        /// <summary>
        /// Does nothing without an attached input. The link text replaces the current selection,
        /// and when the selection starts at or beyond the end it is appended. The span is recorded
        /// at the insertion point with txt's length, then the caret moves just past it and the
        /// caret limit rises to that point.
        /// </summary>
        public void InsertHyperLink(string txt, ChatLinkOperationType op, object p)
        {
            if (_input != null)
            {
                if (!string.IsNullOrEmpty(txt) && (p != null))
                {
                    if (_infoList == null)
                    {
                        _infoList = new List<ChatInputLinkInfo>();
                    }
                    if (_infoList.Count >= MaxHyperLinkNum)
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("CHATSHAREWINDOW_EXCEED_HYPERLINK_NUM_LIMIT"), 3, 1, 0.0f);
                        return;
                    }
                    int selectionStart = 0;
                    int selectionEnd = 0;
                    _input.GetSelectionRange(ref selectionStart, ref selectionEnd);

                    if (CheckSelectionInTextRange(selectionStart, selectionEnd) || (selectionStart >= _text.Length))
                    {
                        if (selectionStart >= _text.Length)
                        {
                            selectionStart = _text.Length;
                        }

                        ReplaceText(selectionStart, selectionEnd, txt);
                        _input.value = _text;

                        // Confirms the replaced text actually reaches past the link's end before a
                        // span is recorded for it.
                        if (_input.value.Length >= selectionStart + txt.Length)
                        {
                            ChatInputLinkInfo info = new ChatInputLinkInfo();
                            info.opType = (int)op;
                            info.param = p;
                            info.startIdx = selectionStart;
                            info.length = txt.Length;
                            _infoList.Add(info);
                            _input.SetSelectionRange(info.startIdx + info.length, 0);
                            _minUnLinkedPos = Mathf.Max(_minUnLinkedPos, info.startIdx + info.length);
                            DebugLogHLs();
                        }
                        else
                        {
                            QDebug.Log(DEBUG_LEVEL.ERROR, "<InsertHyperLink> unknow error, Link not added!", false);
                        }
                    }
                    else
                    {
                        QDebug.Log(DEBUG_LEVEL.ERROR, "ReplaceTxt " + selectionStart + ", " + selectionEnd, false);
                    }
                }
                else
                {
                    QDebug.Log(DEBUG_LEVEL.ERROR, "InsertHyperLink : Invalid Param.", false);
                }
            }
        }
        /// <summary>
        /// Same selection handling as InsertHyperLink, but the inserted text is plain and no span
        /// is recorded; the caret ends up right after the inserted text.
        /// </summary>
        public void InsertTextFromInput(string txt)
        {
            if ((_input != null) && !string.IsNullOrEmpty(txt))
            {
                int selectionStart = 0;
                int selectionEnd = 0;
                _input.GetSelectionRange(ref selectionStart, ref selectionEnd);

                if (CheckSelectionInTextRange(selectionStart, selectionEnd) || (selectionStart >= _text.Length))
                {
                    if (selectionStart >= _text.Length)
                    {
                        selectionStart = _text.Length;
                    }
                    ReplaceText(selectionStart, selectionEnd, txt);
                    _input.value = _text;
                    _input.SetSelectionRange(selectionStart + txt.Length, 0);
                    DebugLogHLs();
                }
                else
                {
                    Debug.LogError("ReplaceTxt " + selectionStart + ", " + selectionEnd);
                }
            }
        }
        public void OnInputValueChange()
        {
            SyncFormerInput();
        }
        public bool OnValidateInput(string left, int pos, char ch)
        {
            return true;
        }
        /// <summary>
        /// Filters a proposed selection change, where pos1 and pos2 are the new start and end and
        /// -1 means unchanged. A proposal before the caret limit is rejected. If the current value
        /// is also below the limit, the start jumps to the end of the text, and the end collapses
        /// to the start or to the end of the text. Always returns true, so the adjusted values are
        /// used.
        /// </summary>
        private bool OnValidSelection(ref int start, ref int end, int pos1, int pos2)
        {
            if (_infoList != null)
            {
                if (pos1 > -1)
                {
                    if (TestSelectionPos(pos1))
                    {
                        start = pos1;
                    }
                    else if (!TestSelectionPos(start))
                    {
                        start = end = _text.Length;
                    }
                }
                if (pos2 > -1)
                {
                    if (TestSelectionPos(pos2))
                    {
                        end = pos2;
                    }
                    else if (!TestSelectionPos(end))
                    {
                        if (TestSelectionPos(start))
                        {
                            end = start;
                        }
                        else
                        {
                            end = start = _text.Length;
                        }
                    }
                }
            }
            else
            {
                if (pos1 > -1)
                {
                    start = pos1;
                }
                if (pos2 > -1)
                {
                    end = pos2;
                }
            }
            return true;
        }
        private void DebugLogHLs()
        {
        }
    }
}
