namespace Bethlehem
{
    /// <summary>
    /// 검색 창에서 메인 창으로 보내는 성경절 (1부터 시작하는 책, 장, 절)
    /// </summary>
    public delegate void DataSentHandlerSearch(int[] iNums);

    /// <summary>
    /// 비교 창에서 메인 창으로 보내는 성경절 (0부터 시작하는 책, 장, 절)
    /// </summary>
    public delegate void DataSentHandlerCompare(int[] iNums);

    /// <summary>
    /// 찬송가 창에서 메인 창으로 보내는 찬송가 종류 (찬미가이면 true)
    /// </summary>
    public delegate void DataSentHandlerHymnal(bool bChanmiga);
}
