// The program's own namespaces that EnumADFPaperInType.cs imports; none of their types is used here.
namespace OPTION { }
namespace TWAINWORKING { }
namespace BELMEFEN.Controls { }
