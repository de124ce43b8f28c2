/*
 * Gives fixed SQL Server error numbers readable names as constants in an internal static class, so
 * checks can use the name instead of the value.
 */
namespace Valnotia.Systems.SQLServer
{
    static class ErrorConst
    {
        public const int ERROR_DB_ALREADY_EXISTS = 1801;
        public const int ERROR_DB_SOME_FILE_NAMES_COULD_NOT_BE_CREATED = 1802;
        public const int ERROR_DB_CAN_NOT_CREATE_FILE_BECAUSE_IT_ALREADY_EXISTS = 5170;
        public const int ERROR_DB_THERE_ALREADY_IS_AN_OBJECT_IN_THE_DB_WITH_THIS_NAME = 3092;
        public const int ERROR_DB_DEVICE_ACTIVATION_FAILED = 5105;
    }
}
