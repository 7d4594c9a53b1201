/*
 * Declares an empty class with no members in the statistics namespace.
 */
namespace DokumentationsTool.Systemklassen.Statistics
{
    class StatisticElement
    {

    }
}
