/*
 * Review state; Pending is zero, so new or unset records start there, and callers send Approved as
 * 1.
 */
namespace Zalvotia.Ics.Visitor.Records;

public enum VisitorRecordStatus
{
    Pending,
    Approved,
    Rejected
}
