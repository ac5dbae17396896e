/*
 * Picks a graphics quality tier from the device's core count and memory, applies a saved or
 * default tier, and exposes the resulting config to callers and Lua. The lazily created single
 * instance computes the default tier and sets loader concurrency in its constructor. Init then
 * passes the stored or default tier to ChangeSetting, which loads the QualityCfg row, sets the
 * frame rate, fills the two per-layer cull distance arrays and raises GfxSettingChanged.
 * SetCameraCulling hands those arrays to cameras. The blur, highlight and player-count getters
 * read the loaded config, so Init or ChangeSetting must have run first.
 */
using UnityEngine;
using ProtoBuf;
using System;
using System.Text;
using System.Globalization;

namespace MELVERIX
{
    [ExportToLua]
    public class QGfxManager
    {
        public enum CameraType
        {
            SceneCamera = 0,
            CSCamera   = 1,
        }
        //整体渲染质量
        public enum GfxLevel
        {
            Low = 0,
            Middle =1,
            High = 2,
        }

        /// <summary>
        /// Tier codes stored in _quality and used as QualityCfg ids: 1-3 are the iOS tiers, 4-6 the
        /// Android tiers and 7 is WIN. ChangeSetting accepts only 1 through 7.
        /// </summary>
        const int IOS_LOW = 1;
        const int IOS_MIDDLE = 2;
        const int IOS_HIGH = 3;
        const int ANDROID_LOW = 4;
        const int ANDROID_MIDDLE = 5;
        const int ANDROID_HIGH = 6;
        const int WIN = 7;

        static QGfxManager _instance;

    	//////质量信息存储//////
    	const string key_Quality = "gfx_quality";

        int defaultQuality;//默认质量
        /// <summary>
        /// -1 marks that no tier has been applied yet, so the first ChangeSetting call always sees
        /// a change and loads the config.
        /// </summary>
        int _quality = -1;
        /// <summary>
        /// Null until the first ChangeSetting; every config-backed getter below dereferences it.
        /// </summary>
        QualityCfg _qualityCfg;

        //层次裁剪
        readonly float[] _distanceNormal = new float[32];
        /// <summary>
        /// One cull distance per Unity layer (32 slots); the scene camera gets the normal array and
        /// cutscene cameras get this one. InitDistance refills both in place, so the array
        /// references themselves never change.
        /// </summary>
        readonly float[] _distanceCutscene = new float[32];      
    	#region 接口部分
    	
        private QGfxManager() 
        {
            PrintSystemInfo();

            // Must run before the branch below, since DefaultQualityLevel reads defaultQuality.
            defaultQuality = GetDefaultQuality();

            // Stronger default tiers allow more concurrent zip decompressions and copies in
            // QResourceLoader: High gets 3 and 2, Middle 2 and 1, Low 1 and 1.
            if (DefaultQualityLevel == 2)
            {
                QResourceLoader.maxZipDecompressing = 3;
                QResourceLoader.maxCopyingCount = 2;
            }
            else if (DefaultQualityLevel == 1)
            {
                QResourceLoader.maxZipDecompressing = 2;
                QResourceLoader.maxCopyingCount = 1;
            }
            else
            {
                QResourceLoader.maxZipDecompressing = 1;
                QResourceLoader.maxCopyingCount = 1;
            }

        }
        [ExportToLua]
        public static QGfxManager Instance
        {
            get { return _instance ?? ( _instance = new QGfxManager()); }
        }

    	public int Quality
    	{
    		get
    		{
    		    // Values outside 1..7, including -1 before any tier is applied, read as
    		    // ANDROID_LOW (4).
    		    return _quality > WIN || _quality < IOS_LOW ? ANDROID_LOW : _quality;
    		}
    	}
        [ExportToLua]
        public int QualityLeveltoLua
        {
            get
            {
                // Anything that is not Low or Middle reports High here, including WIN (7) and the
                // unset -1, whereas QualityLevel reports Low for those same values.
                if (_quality == IOS_LOW || _quality == ANDROID_LOW)
                {
                    return (int)GfxLevel.Low;
                }
                if (_quality == IOS_MIDDLE || _quality == ANDROID_MIDDLE)
                {
                    return (int)GfxLevel.Middle;
                }

                return (int)GfxLevel.High;
                
            }
            set
            {
                GfxLevel level = (GfxLevel)value;
                // The setter always maps to the Android tier codes. An iOS tier read as Middle and
                // written back becomes ANDROID_MIDDLE (5), which differs from IOS_MIDDLE (2) and
                // so triggers ChangeSetting.
                int quality = (level == GfxLevel.Low) ? ANDROID_LOW : ((level == GfxLevel.Middle) ? ANDROID_MIDDLE : ANDROID_HIGH);
                if (quality != _quality)
                {
                    ChangeSetting(quality);
                }
            }
        }
        [ExportToLua]
        public GfxLevel QualityLevel
        {
            get
            {
                if (_quality == IOS_HIGH || _quality == ANDROID_HIGH)
                {
                    return GfxLevel.High;
                }
                if (_quality == IOS_MIDDLE || _quality == ANDROID_MIDDLE)
                {
                    return GfxLevel.Middle;
                }

                return GfxLevel.Low;
            }
            set
            {
                GfxLevel level = value;
                // Same Android-only mapping as QualityLeveltoLua; when the tier is already
                // current, ChangeSetting is skipped and no GfxSettingChanged event is raised.
                int quality = (level == GfxLevel.Low) ? ANDROID_LOW : ((level == GfxLevel.Middle) ? ANDROID_MIDDLE : ANDROID_HIGH);
                if (quality != _quality)
                {
                    ChangeSetting(quality);
                }
            }
        }
        [ExportToLua]
        public int DefaultQualityLevel
        {
            get
            {
                // Same mapping as QualityLeveltoLua, but over the device default;
                // GetDefaultQuality returns only 4, 5 or 6, so the result is 0, 1 or 2
                // accordingly.
                if (defaultQuality == IOS_LOW || defaultQuality == ANDROID_LOW)
                {
                    return (int)GfxLevel.Low;
                }
                if (defaultQuality == IOS_MIDDLE || defaultQuality == ANDROID_MIDDLE)
                {
                    return (int)GfxLevel.Middle;
                }

                return (int)GfxLevel.High;
            }
        }
        public float[] distanceNormal
        {
            get { return _distanceNormal; }
        }
        /// <summary>
        /// 初始化，并且设置默认值
        /// </summary>
        public void Init()
        {            
            // A tier stored in PlayerPrefs replaces the hardware default when present;
            // ChangeSetting clamps any out-of-range stored value to IOS_LOW.
            int def = defaultQuality;

            if (PlayerPrefs.HasKey(key_Quality))
            {
                def = PlayerPrefs.GetInt(key_Quality, def);
            }

            ChangeSetting(def);
        }

        private void InitDistance(float[] distance, string strDistance)
        {
            // Entries are separated by ';'. With "60;20;40", every layer first gets 60, then
            // Navigation gets 20 and Map gets 40, while the remaining layers keep 60. Entries past
            // the twelfth are ignored, and an empty or non-numeric entry makes float.Parse throw.
            string[] groups = strDistance.Split(';');
            int len = groups.Length;
            // InvariantCulture keeps '.' as the decimal separator whatever the device locale is.
            float defaultDis = float.Parse(groups[0], CultureInfo.InvariantCulture);
            //config规定，如果只配置一个值时候，全部赋值为这个值。（所有层次均是同样距离裁剪）
            //如果配置了多个值(最多12个)，则全部赋值为第一个值,之后按照下面的顺序赋值
            //Navigation,Map,Shadow,BigObject,Object,SmallObject,Decor,Player,Actor,FX,Skybox
            for (int i = 0; i < 32; i++)
            {
                distance[i] = defaultDis;
            }
            if (len > 1)
            {
                distance[GameConfig.LAYER_Navigation] = float.Parse(groups[1], CultureInfo.InvariantCulture);
            }
            if (len > 2)
            {
                distance[GameConfig.LAYER_Map] = float.Parse(groups[2], CultureInfo.InvariantCulture);
            }
            if (len > 3)
            {
                distance[GameConfig.LAYER_Shadow] = float.Parse(groups[3], CultureInfo.InvariantCulture);
            }
            if (len > 4)
            {
                distance[GameConfig.LAYER_BigObject] = float.Parse(groups[4], CultureInfo.InvariantCulture);
            }
            if (len > 5)
            {
                distance[GameConfig.LAYER_Object] = float.Parse(groups[5], CultureInfo.InvariantCulture);
            }
            if (len > 6)
            {
                distance[GameConfig.LAYER_SmallObject] = float.Parse(groups[6], CultureInfo.InvariantCulture);
            }
            if (len > 7)
            {
                distance[GameConfig.LAYER_Decor] = float.Parse(groups[7], CultureInfo.InvariantCulture);
            }
            if (len > 8)
            {
                distance[GameConfig.LAYER_Player] = float.Parse(groups[8], CultureInfo.InvariantCulture);
            }
            if (len > 9)
            {
                distance[GameConfig.LAYER_Actor] = float.Parse(groups[9], CultureInfo.InvariantCulture);
            }
            if (len > 10)
            {
                distance[GameConfig.LAYER_FX] = float.Parse(groups[10], CultureInfo.InvariantCulture);
            }
            if (len > 11)
            {
                distance[GameConfig.LAYER_Skybox] = float.Parse(groups[11], CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// 设置镜头层次裁剪
        /// </summary>
        public void SetCameraCulling(Camera cam, CameraType ct)
        {
            if (cam != null)
            {
                // A null camera is ignored; any CameraType other than SceneCamera gets the
                // cutscene distances.
                cam.layerCullDistances = (ct == CameraType.SceneCamera) ? _distanceNormal : _distanceCutscene;
            }
        }

    	/// <summary>
    	/// 修改设置
    	/// </summary>
    	[ExportToLua]
    	public void ChangeSetting(int quality)
    	{
    	    // Values outside 1..7 fall back to IOS_LOW (1): ChangeSetting(0) and ChangeSetting(9)
    	    // both apply tier 1.
    	    int newQuality = (quality > 0 && quality <= WIN ) ? quality : IOS_LOW;

    	    // When the tier is unchanged nothing is reloaded, but the event below is still sent.
    	    if (newQuality != _quality)
    	    {
    	        _quality = newQuality;
    	        _qualityCfg = CfgManager.GetConfigById<QualityCfg>(_quality);				
				// The Unity quality index is fixed at 2 for every tier, with applyExpensiveChanges
				// false. The per-tier differences in this method come from the config row, the
				// frame rate and the cull distances.
				QualitySettings.SetQualityLevel(2, false);

                // High and Middle both use fps1 and Low uses fps2; WIN (7) matches no branch and
                // leaves targetFrameRate as it was.
                if (_quality == ANDROID_HIGH || _quality == IOS_HIGH)
                {
                    Application.targetFrameRate = QGameManager.Instance.fps1;                
                }           
				else if (_quality == ANDROID_MIDDLE || _quality == IOS_MIDDLE )
                {
					Application.targetFrameRate = QGameManager.Instance.fps1;
                }
				else if (_quality == ANDROID_LOW || _quality == IOS_LOW)
                {					
					Application.targetFrameRate = QGameManager.Instance.fps2;
                }


                // Both arrays are rebuilt in place from the new config row's distance strings.
                InitDistance(_distanceNormal, _qualityCfg.DisNormal);
                InitDistance(_distanceCutscene, _qualityCfg.DisCutscene);
            }

            // Listeners are notified even when the requested tier was already current.
            QEventCenter.Instance.SendEvent(EventTypeEnum.GfxSettingChanged.GetHashCode());
    	}
    	/// <summary>
    	/// 保存当前质量
    	/// </summary>
        [ExportToLua]
    	public void SaveSettings()
    	{
            // Writes the current tier under key_Quality and saves at once. If no tier has been
            // applied yet this stores -1, which a later ChangeSetting turns into IOS_LOW.
            QYSerializeData.SetInt(key_Quality, _quality);
    		QYSerializeData.SaveData();
    	}
    	
    	int GetDefaultQuality()
    	{
    		int q = ANDROID_LOW; //默认为最低质量
    		var processorCount = GetProcessorCount();
    		var memorySize = GetMemorySize();
            Debug.Log("GetDefaultQuality  ProcessorCount  MemorySize " + processorCount + "  " + memorySize);
            // 移动设备过低的情况下返回low
    		// 判断处理器数量和设备内存的两个条件来判断默认质量
            if (processorCount >= 4 && memorySize >= 2000)
            {
                q = ANDROID_HIGH;  
            }
            else if (processorCount >= 2 && memorySize >= 1500)
            {
                q = ANDROID_MIDDLE;
            }
            else
            {
                q = ANDROID_LOW;  
            }			
                        
            return q;
    	}
    
    	/// <summary>
    	/// This getter and those below read _qualityCfg, which is null until Init or ChangeSetting
    	/// has run.
    	/// </summary>
    	public bool UseBlur
    	{
            get { return _qualityCfg.Blur != 0; }
    	}
    	
    	public bool UseHighLight
    	{
            get
            {
				return _qualityCfg.Hightlight != 0;
    		}
    	}

        /// <summary>
        /// Per-tier caps are read straight from the config row.
        /// </summary>
        public int MaxPlayerInRange
        {
            get
            {
                return _qualityCfg.MaxModel;
            }
        }

        public int MaxAuxPetInRange
        {
            get
            {
                return _qualityCfg.MaxAuxpet;
            }
        }

        public int MaxWingInRange
        {
            get
            {
                return _qualityCfg.MaxWing;
            }
        }

    	public void AddHLEffect(Transform transRoot)
    	{
    		// Does nothing when the tier disables highlight. Only direct children of transRoot are
    		// visited, so deeper descendants get no highlight.
    		if (!UseHighLight)
    		{
    			return;
    		}
            if ( transRoot != null)
            {   
    		    int len = transRoot.childCount;
    		    for (int i = 0; i < len; i++)
    		    {
    			    Transform trans = transRoot.GetChild(i);
    			    //如果有特效(高亮效果), 加上高亮显示
    			    if (trans != null)
    			    {
    				    Renderer r = trans.GetComponent<Renderer>();
    				    if (r != null)
    				    {
                            GameObject go = r.gameObject;
    					    // The component is enabled explicitly, so a previously disabled one is
    					    // switched back on.
    					    QHighLightMaterial hl = go.AddMissingComponent<QHighLightMaterial>();
                            if (hl != null)
                                hl.enabled = true;
    				    }
    			    }
    		    }
            }
    	}
    
    	public void RemoveHLEffect(Transform transRoot)
    	{
    		// Unlike AddHLEffect, this runs whatever the highlight setting is, so effects added
    		// under an earlier tier are still removed. Again, only direct children are checked.
    		if (transRoot != null)
    		{
    			int len = transRoot.childCount;
    			for (int i = 0; i < len; i++)
    			{
    				Transform trans = transRoot.GetChild(i);
    				if (trans)
    				{
    					QHighLightMaterial hl = trans.GetComponent<QHighLightMaterial>();
    					if (hl != null)
    					{
    						// Object.Destroy takes effect at the end of the current frame, not
    						// immediately.
    						UnityEngine.Object.Destroy(hl);
    					}
    				}
    			}
    		}
    	}
    
        public QCameraEffectBlur AddBlurEffect(Camera cam, int downsample = 1, float blurSize = 3f, int blurIterations = 1)
    	{
    		// Returns null when the camera is null or the tier disables blur, so callers must
    		// check the result before using it.
    		if (cam != null && UseBlur)
    		{				
    			QCameraEffectBlur obj = cam.gameObject.AddMissingComponent<QCameraEffectBlur>();
                if (obj != null)
                {
    			obj.downsample = downsample;
                    obj.blurSize = blurSize;
                    obj.blurIterations = blurIterations;
                    obj.enabled = true;
                    return obj;
                }
    		}
    		return null;
    	}
    	
    	public void RemoveBlurEffect(Camera cam)
    	{
    		if (cam != null)
    		{
    			// Removal ignores UseBlur, so a blur added under an earlier tier is still cleared.
    			QCameraEffectBlur cameraEffectBlur = cam.gameObject.GetComponent<QCameraEffectBlur>();
    			if (cameraEffectBlur != null)
    			{
    				UnityEngine.Object.Destroy(cameraEffectBlur);
    			}
    		}
    	}

        public void ShakeEffect(GameObject cam, QCameraShake.ShakeType type, string name, float time, float delay, Vector3 amount, float hz)
    	{
            // Passes straight through to QCameraShake; this class keeps no shake state of its own.
            QCameraShake.Begin(cam, type, name, time, delay, amount, hz);
    	}

        public void StopShakeEffect(GameObject cam)
        {
            QCameraShake.StopShake(cam);
        }

        public void StopShakeEffectByName(GameObject cam, string name)
        {
            QCameraShake.StopShake(cam, name);
        }
        
        public void EnableFog(bool enabled)
        {
            RenderSettings.fog = enabled;
        }        
        
        public bool IsSupportRenderTexture()
        {
            return SystemInfo.supportsRenderTextures;
        }
    	
    	public bool IsSupportDepthRenderTexture()
    	{
    		// Checks support for the Depth render texture format specifically, which is separate
    		// from the general render texture support checked above.
    		return SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.Depth);
    	}
    
    	public bool IsSupportShader(Shader shader)
    	{
    		// A null shader counts as unsupported.
    		return shader != null && shader.isSupported;
    	}
    	
    	public int GetProcessorCount()
    	{
    		return SystemInfo.processorCount;
    	}
    
    	public int GetMemorySize()
    	{
    		return SystemInfo.systemMemorySize;
    	}
    
    	public int GetGraphicsMemorySize()
    	{
    		return SystemInfo.graphicsMemorySize;
    	}
    
    	
    	void PrintSystemInfo()
    	{
    		// Device details are gathered and logged only when the resolution debug category is
    		// enabled, so the string building is skipped otherwise.
    		if (QDebug.IsOutputCategory(DEBUG_CATEGORY.CATEGORY_RESOLUTION))
    		{
    			StringBuilder os = new StringBuilder();
    			os.AppendLine("deviceModel " + SystemInfo.deviceModel + "  deviceName " + SystemInfo.deviceName);
    			os.AppendLine("graphicsDeviceID " + SystemInfo.graphicsDeviceID + 
    					"  graphicsDeviceName " + SystemInfo.graphicsDeviceName );
    			os.AppendLine("graphicsMemorySize " + SystemInfo.graphicsMemorySize + "  graphicsPixelFillrate " 
    					+ SystemInfo.graphicsPixelFillrate
    					+ "  maxTextureSize " + SystemInfo.maxTextureSize);
    			os.AppendLine("processorType " + SystemInfo.processorType + "  processorCount " + SystemInfo.processorCount 
    					+ "  systemMemorySize " + SystemInfo.systemMemorySize);
    			QDebug.Log(DEBUG_LEVEL.LOG, os.ToString(), DEBUG_CATEGORY.CATEGORY_RESOLUTION);
    		}
    	}
    
    	            
                
        #endregion
    }

}
