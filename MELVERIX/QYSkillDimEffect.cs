/*
 * Dims the screen with a mask quad held in front of the main camera while lifting chosen objects
 * above it. Callers queue transforms with PreAddObject, then DoEffect moves them into the
 * highlight list and starts the countdowns. Update activates the dim after the delay, fades it
 * over fadeTime and fades it back out when the duration ends. It then restores render queues 0.75
 * s later and disables itself. StopEffect cuts the effect at once.
 */
using System;
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic;

namespace MELVERIX
{
	public class QYSkillDimEffect : QBaseController
	{
		private readonly List<Transform> _HLObjects = new List<Transform>();
		private readonly List<Transform> _preCObjects = new List<Transform>();
		private Transform _transform;
		private float startTime,endTime;
		private bool effectActived;
		private Material _maskMat;
		private float _dimTime;
		private float _startValue;
		private float _endValue;
		private bool _dimStarted;
		private const float fadeTime = 0.25f;
		private const float coverness = 0.8f;
		
		protected override void PreInit()
		{
			_transform = transform;
			_transform.parent = Camera.main.transform;
			_transform.localPosition = new Vector3(0,0,2);
			_transform.localRotation = Quaternion.identity;
			var mr = _transform.GetComponent<MeshRenderer>();
			_maskMat = mr.material;
			// Highlighted materials get their shader queue plus 2000; for example, a shader queue
			// of 2000 becomes 4000, which draws after this mask.
			_maskMat.renderQueue = 3999;
			enabled = false;
		}

		protected override void DoDestroy()
		{
		}
		
		public void PreAddObject(List<Transform> list)
		{
			_preCObjects.Clear();
			foreach(var t in list)
			{
				if(t==null || _preCObjects.Contains(t))
					continue;
				_preCObjects.Add(t);
			}
		}

		public void AddObject(Transform t)
		{
			if(t==null || _HLObjects.Contains(t))return;
			_HLObjects.Add(t);
			// Objects added while the effect is active are lifted immediately.
			if(effectActived)
				ChangeQueue(t,2000);
		}
		
		private void ClearAll()
		{
			if (effectActived)
				DeactiveEffect();
			_HLObjects.Clear();
		}
		
		public void DoEffect(float delay,float duration)
		{
			ClearAll();
			foreach(var t in _preCObjects)
			{
				AddObject(t);
			}
			_preCObjects.Clear();
			startTime = delay;
			endTime = duration+delay;
			enabled = true;
		}
		
		public void StopEffect()
		{
			ClearAll();
			_dimStarted = false;
			// Resets the mask instantly instead of fading it out.
			_maskMat.SetFloat("_DimFactor",0);
			this.enabled = false;
		}
		
		private void ActiveEffect()
		{
			effectActived = true;
			ScreenDim(coverness);
			foreach(var t in _HLObjects)
			{
				ChangeQueue(t,2000);
			}
		}
		
		private void DeactiveEffect()
		{
			effectActived = false;
			for(var i=0;i<_HLObjects.Count;i++)
			{
				if(_HLObjects[i]!=null)
					ChangeQueue(_HLObjects[i],-1);
			}
		}
		
		private void ChangeQueue(Transform t , int q)
		{
			// Childless transforms are skipped, so their own renderers keep their queue.
			if(t==null || t.childCount<=0)return;
			var rs = t.GetComponentsInChildren<Renderer>();
			for (var j = 0; j < rs.Length; j++)
			{
				var mats = rs[j].materials;
				foreach(var m in mats)
				{
					// A queue of -1 returns each material to its shader's queue.
					if(q>0)
						m.renderQueue = m.shader.renderQueue + q;
					else
						m.renderQueue = -1;
				}
				rs[j].materials = mats;
			}
		}
		
		private void ScreenDim(float cover)
		{
			_startValue = _maskMat.GetFloat("_DimFactor");
			_endValue = cover;
			_dimStarted = true;
			_dimTime = 0;
		}
		
		private void UpdateDim()
		{
			if (!_dimStarted) return;
			_dimTime+=Time.deltaTime;
			if(_dimTime<fadeTime)
			{
				_maskMat.SetFloat("_DimFactor",Mathf.Lerp(_startValue,_endValue,_dimTime/fadeTime));
			}else{
				_maskMat.SetFloat("_DimFactor",_endValue);
				_dimStarted = false;
			}
		}
		
		private void Update()
		{
			startTime-=Time.deltaTime;
			endTime-=Time.deltaTime;
			if(!effectActived && startTime<=0)
			{
				ActiveEffect();
			}
			UpdateDim();
			if(effectActived)
			{
				// The _endValue check stops the fade-out from restarting every frame once
				// ScreenDim(0) has set it to 0.
				if(endTime<=0 && _endValue>0)
				{
					ScreenDim(0);
				}
				// Queues are restored 0.75 s after the end, after the 0.25 s fade-out has
				// finished.
				if(endTime<=-0.75f)
				{
					DeactiveEffect();
					enabled = false;
				}
			}
		}
	}
}
