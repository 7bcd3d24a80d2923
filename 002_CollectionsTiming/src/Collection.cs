namespace 第一章_Collections_类_泛型类和Timing类概述_练习三
{
    using System.Collections;

    /// <summary>
    /// 自定义集合类: CollectionBase keeps the items in its own list and gives the IList members.
    /// </summary>
    public class Collection : CollectionBase
    {
    }
}
