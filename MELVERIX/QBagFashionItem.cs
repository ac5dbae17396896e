using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// A fashion, wing or assist pet held in the bag: the server dto and its config.
    /// </summary>
    public class QBagFashionItem
    {
        public object dto;

        public QBagFashionItem(object dto)
        {
            this.dto = dto;
        }

        public FashionCfg GetFashionCfg()
        {
            FashionDto fashion = dto as FashionDto;
            return fashion == null ? null : CfgManager.GetConfigById<FashionCfg>(fashion.fashion_cfg);
        }
    }
}
