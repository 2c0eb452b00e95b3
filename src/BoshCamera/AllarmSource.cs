/*
 * Numbers alarm origins; values 2 to 5 match the like-named AllarmType entries, and 1 has no name
 * here.
 */
namespace NEXUS_NEW.BoshCamera
{
    public enum AllarmSource
    {
        Unknown = 0,
        Relais = 2,
        Digital_Input = 3,
        Audio = 4,
        Virtual_Input = 5,
        Tamper = 6,
        Motion = 7,
        Flow = 8,
        Intelligent_Video_Analytics = 9,
        Fire = 10,
    }
}
