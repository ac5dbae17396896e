using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Where the game's files are and how assets are loaded. UseABConfig/UseABLua are false and
    /// nothing is downloaded: every asset comes from Resources, in the folder of its bundle type
    /// (Character/, UI is NGUI/, FX/, Scene/, Sound/). The manager sits on the scene object Global;
    /// Instance finds it there (and adds it if Global has none yet).
    /// </summary>
    public class QResourceManager : QBaseController
    {
        private static QResourceManager instance;

        public static QResourceManager Instance
        {
            get
            {
                if (null == instance)
                {
                    GameObject global = GameObject.Find("Global");
                    if (null == global)
                    {
                        global = new GameObject("Global");
                    }
                    instance = global.GetComponent<QResourceManager>();
                    if (null == instance)
                    {
                        instance = global.AddComponent<QResourceManager>();
                    }
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>Writable folder of the game (cached server list, downloaded Lua), ending in '/'.</summary>
        public static string PersistentPath = Application.persistentDataPath + "/";

        /// <summary>Folder of the data shipped with the game, ending in '/'.</summary>
        public static string StreamAssetsPath = Application.streamingAssetsPath + "/";

        /// <summary>False when the server list says the service is closed; the login screen then
        /// hides its buttons and shows NotifyWhenDisabled.</summary>
        public bool ServiceEnabled = true;
        public string NotifyWhenDisabled = string.Empty;

        public ResourceVersion currentVersion;
        public string strCurrentTime = string.Empty;

        protected override void PreInit()
        {
            instance = this;
        }

        protected override void DoDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        public static string GetPersistentPath()
        {
            return PersistentPath;
        }

        public static string GetStreamAssetsPath()
        {
            return StreamAssetsPath;
        }

        /// <summary>An instance of the prefab at this Resources path, or null.</summary>
        public static GameObject LoadResource(string path)
        {
            Object prefab = Resources.Load(path);
            if (null == prefab)
            {
                return null;
            }
            GameObject go = Object.Instantiate(prefab) as GameObject;
            go.name = prefab.name;
            return go;
        }

        public static AudioClip LoadAudioClip(string name)
        {
            return Resources.Load("Sound/" + name) as AudioClip;
        }

        private static string GetFolder(QAssetBundleType type)
        {
            switch (type)
            {
                case QAssetBundleType.Character: return "Character/";
                case QAssetBundleType.UI: return QUIManager.UIPath;
                case QAssetBundleType.FX: return "FX/";
                case QAssetBundleType.Scene: return "Scene/";
                case QAssetBundleType.Sound: return "Sound/";
                case QAssetBundleType.Config: return CfgManager.ConfigPath;
                case QAssetBundleType.Language: return CfgManager.ConfigPath;
            }
            return string.Empty;
        }

        public GameObject LoadMainAssetBundle(string name, QAssetBundleType type)
        {
            return LoadResource(GetFolder(type) + name);
        }

        public GameObject LoadMainAssetBundleWithDeps(string name, QAssetBundleType type)
        {
            return LoadMainAssetBundle(name, type);
        }

        public GameObject LoadFxAssetBundle(string name, int layer)
        {
            GameObject go = LoadResource(GetFolder(QAssetBundleType.FX) + name);
            if (null != go)
            {
                go.layer = layer;
            }
            return go;
        }

        /// <summary>No asset bundles are used (UseABConfig is false).</summary>
        public AssetBundle LoadAllAssetBundle(string name, QAssetBundleType type)
        {
            return null;
        }

        public AssetBundle LoadAllAssetBundleWithDeps(string name, QAssetBundleType type)
        {
            return null;
        }

        /// <summary>Nothing to unload: assets come from Resources, not bundles.</summary>
        public void Unload(string name, QAssetBundleType type, bool unloadAllLoadedObjects, bool withDeps)
        {
        }

        public void UnloadWithDeps(string name, QAssetBundleType type, bool unloadAllLoadedObjects, bool withDeps)
        {
        }

        public void UnloadAll()
        {
        }
    }
}
