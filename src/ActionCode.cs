/*
 * Action codes numbered 0 to 24 without gaps. They mix camera moves (fly to, flight patterns, and
 * follow positions at 0 to 12) with commands such as stop, jump, delete, play and show, and with
 * names for edit, selection, waypoint and addition events.
 */
namespace TerraExplorerX
{
    public enum ActionCode
    {
        AC_FLYTO = 0,
        AC_CIRCLEPATTERN = 1,
        AC_OVALPATTERN = 2,
        AC_LINEPATTERN = 3,
        AC_ARCPATTERN = 4,
        AC_FOLLOWBEHIND = 5,
        AC_FOLLOWABOVE = 6,
        AC_FOLLOWBELOW = 7,
        AC_FOLLOWRIGHT = 8,
        AC_FOLLOWLEFT = 9,
        AC_FOLLOWBEHINDANDABOVE = 10,
        AC_FOLLOWCOCKPIT = 11,
        AC_FOLLOWFROMGROUND = 12,
        AC_STOP = 13,
        AC_JUMP = 14,
        AC_DELETE = 15,
        AC_EDIT_FINISHED = 16,
        AC_OBJECT_ADDED = 17,
        AC_PLAY = 18,
        AC_SHOW = 19,
        AC_EDIT_STARTED = 20,
        AC_SELCHANGED = 21,
        AC_WAYPOINT_REACHED = 22,
        AC_GROUP_ADDED = 23,
        AC_LAYER_ADDED = 24,
    }
}
