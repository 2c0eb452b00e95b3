/*
 * Names alarm type codes in separate numbered groups: 0 to 5, 16 to 26, and 32 to 46. Values 6 to
 * 15, 20 to 22 and 27 to 31 have no member. An int from outside the list can still be cast to this
 * enum; it then holds a value with no name.
 */
namespace NEXUS_NEW.BoshCamera
{
    public enum AllarmType
    {
        Unknown = 0,

        VCA = 1,
        Relais = 2,
        Digital_Input = 3,
        Audio = 4,
        Virtual_Input = 5,

        Default_Task = 16,

        Global_Change = 17,

        Signal_too_bright = 18,

        Signal_too_dark = 19,

        Reference_Image_Check_Failed = 23,

        Invalid_Configuration = 24,

        Flame_Detected = 25,

        Smoke_Detected = 26,

        Object_in_field = 32,

        Crossing_line = 33,

        Loitering = 34,

        Condition_change = 35,

        Following_route = 36,

        Tampering = 37,

        Removed_object = 38,

        Idle_object = 39,

        Entering_field = 40,

        Leaving_field = 41,

        Similarity_search = 42,

        Crowd_detection = 43,


        Flow_in_field = 44,

        Counter_flow_in_field = 45,


        Motion_in_field = 46,
    }
}
