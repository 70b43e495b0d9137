/*
 * An empty marker type naming the localization resource that the contracts module registers.
 */
namespace Zalvotia.Ics.Visitor.Localization;

public class VisitorResource
{
}
