/*
 * Holds one financial institution's id, name and report date for order info responses.
 */
using System;

namespace WS_4_SDK.Models.VOA
{
    public class FIStructure
    {
        public int FIId { get; set; }
        public string FIName { get; set; }
        public DateTime ReportDate { get; set; }
    }
}
