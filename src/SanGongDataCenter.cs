/*
 * Stores one RecordOverview that callers set and read through SanGongRecordOverview.
 */
using UnityEngine;
using VelbeRo.Protobuf;

public class SanGongDataCenter
{

    private RecordOverview _overview;

    public SanGongDataCenter() {

       
    }


    public RecordOverview SanGongRecordOverview {
        set { _overview = value; }
        get { return _overview; }
    }
   
}
