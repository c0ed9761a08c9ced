namespace LorleTor
{
    /// <summary>
    /// One record of a game data table; its fields marked [AutoMappingGameData] are filled from
    /// the row's XML attributes.
    /// </summary>
    public class GameDataBase
    {
        public virtual void PostOnLoadXML()
        {
        }

        public virtual void DumpInfo()
        {
            WellaviaDebug.Log(GetType().Name);
        }
    }
}
