/*
 * Maps a 0–1 value onto the collider's vertical span in viewport space and writes it to _CutPos.
 * For example, 0.5 with bounds at viewport y 0.2 and 0.6 gives 0.4.
 */
using UnityEngine;

namespace MELVERIX
{
	public class QYGuageLevelFx : MonoBehaviour {
		public Camera UICamera{
			get;set;
		}

		private BoxCollider m_co;
		private Material m_mat;
		private float value = 1;

		void Awake(){
			m_co = this.GetComponent<BoxCollider>();
			m_mat = this.GetComponent<MeshRenderer>().material;
		}

		void Start () {
			if(UICamera == null){
				UICamera = Camera.main;
			}
		}
		public void SetValue(float l){
			if(!m_mat || !m_co)return;
			value = l;
			Bounds b = m_co.bounds;
			float maxY =  UICamera.WorldToViewportPoint(b.max).y;
			float minY =  UICamera.WorldToViewportPoint(b.min).y;
			float t = Mathf.Lerp(minY,maxY,value);
			m_mat.SetFloat("_CutPos",t);
		}
	}
}
