// Namespaces that UnidadeDaFederacaoBO imports and uses nothing from; they hold no types.
namespace Constants.Financeiro { }
namespace Infra.Constants { }
namespace Infra.Util { }
