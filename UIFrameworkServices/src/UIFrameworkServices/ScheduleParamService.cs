/*
 * Defines plain holders for schedule parameters, parameter groups and a parameter-group-schema
 * link, plus a service whose static state records the selected schema and group. Both start at -1
 * until changeParamGroup overwrites them together.
 */
using DBManagedServices;

namespace UIFrameworkServices
{
    public sealed class ScheduleParamData
	{
        public string ParamName { set; get; }
        public string ParamId { set; get; }
        public string ParamGroupName { set; get; }
		
	}

    public sealed class ScheduleParamGroupData
	{
        public string GroupName { set; get; }
        public string GroupId { set; get; }
		
	}

    public sealed class ScheduleParamAndGroup
    {
        public string ParamName { get; set; }
        public int ParamId { get; set; }
        public int GroupId { get; set; }
        public int SchemaId { get; set; }
    }

    public class ScheduleParamService
    {
        public static int NO_SCHEMA = -1;
        public static int NO_GROUP = -1;
        /// <summary>
        /// Static initializers run in textual order, so NO_GROUP and NO_SCHEMA are already -1 when
        /// read here; declaring these two first would start them at 0.
        /// </summary>
        private static int m_groupId = NO_GROUP;
        private static int m_schemaId = NO_SCHEMA;
  
        public static void changeParamGroup(int schemaId, int groupId)
        {
            ScheduleParamService.m_schemaId = schemaId;
            ScheduleParamService.m_groupId = groupId;
        }
    }
}
