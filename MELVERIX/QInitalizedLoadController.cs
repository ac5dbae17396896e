/*
 * Instantiates the English NGUI initialize-load prefab from Resources and, when loading succeeds,
 * renames the instance to "UI_InitializeLoad".
 */
using UnityEngine;

namespace MELVERIX
{
    public class QInitalizedLoadController : QBaseController
    {
        protected override void PreInit()
        {
            GameObject UIInitalizeLoad = null;

            UIInitalizeLoad = Instantiate(Resources.Load("NGUI/UI_Initialize_English")) as GameObject;

            if (UIInitalizeLoad != null)
            {
                UIInitalizeLoad.name = "UI_InitializeLoad";
            }
        }
    }
}
