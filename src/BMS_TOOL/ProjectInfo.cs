/*
 * Keeps the selected enrollment and project name as static values shared program-wide.
 */
namespace BMS_TOOL
{
    public class ProjectInfo
    {
        public static EnumEnroll Enroll;
        public static EnumProjectName Name;
    }
}
