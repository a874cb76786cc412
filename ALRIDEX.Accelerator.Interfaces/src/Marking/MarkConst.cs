namespace ALRIDEX.Accelerator.Marking
{
    /// <summary>
    /// 810 and 811 keep tag group kinds in their own range.
    /// </summary>
    public enum TagGroupType
    {
        Undefined = 0,
        System = 810,
        Custom = 811
    }
    /// <summary>
    /// The 820 and 821 codes are also used by MarkingTypeEnum.MultiSelectionGroup and
    /// SingleSelectionGroup.
    /// </summary>
    public enum TagGroupBehavior
    {
        Undefined = 0,
        MultiSelection = 820,
        SingleSelection = 821
    }

    /// <summary>
    /// 800 to 802 match MarkingTypeEnum.Mark, Tag and MultiValueTag numerically.
    /// </summary>
    public enum TagType
    {
        Undefined = 0,
        Mark = 800,
        Tag = 801,
        TagGroup = 802
    }

    /// <summary>
    /// Value 7 is not used, so new statuses must not assume the numbers are consecutive.
    /// </summary>
    public enum EnumMarkStatus
    {
        //Stores the current status of the tag/search item.
        UnReviewed = 1, //Not yet reviewed.
        Include = 2,    //Include within a production.
        Exclude = 3,    //Exclude within a production.
        ToProduce = 4,  //Set as to be included in a production.
        Produced = 5,   //Included in a production, but production has not exported/printed.
        Pending =6,     
        Waiting = 8,
        Producing = 9,
        InProduction = 10,  //Production rule is valid, include this search result in stats for that
                            //production, but do not export.
        StartProduction = 11        
    }   

    public enum MarkType
    {

        Undefined = 0,
        System = 30,
        User = 31
    }
}
