/*
 * Lays out a ring of skill book icon slots: copies of the Prefab placed evenly on a circle of
 * radius R around this object, the first at the top and the rest going clockwise. Start builds
 * eight slots unless InitSetItem has already built them, and every rebuild destroys the old icons
 * first.
 */
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QUIPetSkillBookCircle : MonoBehaviour
    {
        private const float AngleZeroPI = 1.5707963267948965579989817342720925807952880859375f;
        public Transform Prefab;
        public Transform[] Icons;
        public int MaxNum = 8;
        public float R = 85f;
        private bool m_Start = true;

        public void Start()
        {
            if (!m_Start)
                return;
            Init(8);
        }

        public void InitSetItem()
        {
            Prefab = transform.Find("Item");
            Prefab.gameObject.SetActive(false);
            Init(8);
        }

        private void Init(int num)
        {
            if (Icons != null)
            {
                for (int i = 0; i < Icons.Length; i++)
                {
                    if (Icons[i] != null)
                        Destroy(Icons[i].gameObject);
                }
            }
            this.MaxNum = num;
            Icons = new Transform[MaxNum];
            for (int i = 0; i < MaxNum; i++)
            {
                // Example with 8 slots: i=0 gives (0, R); i=2 gives an angle of 0, so the slot
                // sits at (85, 0).
                float angle = AngleZeroPI - 2 * Mathf.PI * i / MaxNum;
                float x = R * Mathf.Cos(angle);
                float y = R * Mathf.Sin(angle);

                Transform obj = ((GameObject)Instantiate(Prefab.gameObject)).transform;
                obj.gameObject.SetActive(true);
                obj.name = "Icon_" + i;
                obj.parent = this.transform;
                obj.localScale = Vector3.one;
                obj.position = Vector3.zero;
                obj.localPosition = new Vector3(x, y, 0);
                // The angle is integer maths: with 8 slots, i=1 gives −45 degrees; with 7 slots it
                // would be −51, truncated.
                obj.rotation = Quaternion.Euler(new Vector3(0, 0, -360 * i / MaxNum));
                Icons[i] = obj;
            }
            m_Start = false;
        }
    }

}
