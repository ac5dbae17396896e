/*
 * Holds chat pop-up data: each entry has a transform, remaining life and player id, and a lazily
 * created shared record keeps the last shown message id.
 */
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class PopData
    {
        public Transform root;
        public float life;
        public int playerID;
        /// <summary>
        /// Dead once life reaches zero or the transform is gone.
        /// </summary>
        public bool isDead() { return life <= 0 || root == null; }
    }

    public class QChatPopManagerStaticData
    {

        public long lastShownMsgID = 0;
        private static QChatPopManagerStaticData _instance = null;
        public static QChatPopManagerStaticData Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QChatPopManagerStaticData();
                }
                return _instance;
            }
        }
    }
}
