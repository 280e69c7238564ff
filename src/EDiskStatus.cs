namespace BusinessOpertion.Interfaces
{
    /// <summary>
    /// 磁带借阅状态: the status that SotrageMgr.JHDisk gives a loan record on check-out and return.
    /// </summary>
    public enum EDiskStatus
    {
        /*借阅出库*/
        CHUKU = 2,
        /*借阅回库*/
        HULAN = 1,
        /*回库转备播*/
        HUIKU_BB = 3,
        /*回库转节目带*/
        HUIKU_JH = 4,
        /*回库转素材带*/
        HUIKU_SC = 8
    }
}
