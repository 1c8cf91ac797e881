// FrmUserComplaintRecord imports SoltaRo.CLS for ConstS; ConstS stands with the other constant
// holders (TableName, NameProc) in lib/ZnCommon/ZnClass/NameClass.cs.
namespace SoltaRo.CLS
{
}
