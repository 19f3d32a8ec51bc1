namespace bridelio.Views.TreeNodes
{
    internal enum Fid
    {
        /// <summary>
        /// Values are frame identifiers on the wire; renumbering breaks compatibility with
        /// controllers.
        /// </summary>
        GetFrame = 0x05,
        ControlFrame = 0x10,
        RemoteControlFrame = 0x11,
        SheduleFrame = 0x12,

        // Команды обновления прошивки
        UpFwReq = 0x40,
        UpFwAck = 0x41,
        UpFwData = 0x42,
        UpFwDataAck = 0x43
    };

    /// <summary>
    /// One filter handles received packets and builds outgoing ones for a frame exchange.
    /// </summary>
    internal interface XFrameFilter
    {
        /// <summary>
        /// Обработка полученного пакета
        /// </summary>
        void ProcessPacket(byte[] packet);

        /// <summary>
        /// Сформировать пакет для отправки
        /// </summary>
        /// <returns>Сформированный пакет</returns>
        byte[] GetPacket(int timeout);
    };

}
