/*
 * Contract for a hierarchical area node with parent and child areas, code, zip code, numeric ID
 * and associated mobile records.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IArea 
    {
        IArea[] AreaList { get; set; }
        string Code { get; set; }
        int ID { get; set; }
        IMobile[] Mobile { get; set; }
        IMobileArea[] MobileArea { get; set; }
        string Name { get; set; }
        IArea ParentArea { get; set; }
        byte Type { get; set; }
        string Zipcode { get; set; }
    }
}
