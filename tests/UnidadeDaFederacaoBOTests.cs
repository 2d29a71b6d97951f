/*
 * Checks that UnidadeDaFederacaoBO keeps its six values and raises PropertyChanged with the
 * property's name only when a set changes a value. xUnit builds a new instance per test, so each
 * test starts with a fresh object and an empty list of names, filled by the handler attached in
 * the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Domain.Financeiro;
using Xunit;

public class UnidadeDaFederacaoBOTests
{
    private readonly UnidadeDaFederacaoBO uf = new UnidadeDaFederacaoBO();
    private readonly List<string> told = new List<string>();

    public UnidadeDaFederacaoBOTests()
    {
        uf.PropertyChanged += (s, e) => told.Add(e.PropertyName);
    }

    [Fact]
    public void HoldsTheRecordAndNamesEachChange()
    {
        uf.Sigla = "SP";
        uf.Nome = "São Paulo";
        uf.IdCsrtNFeHomologacao = 1;
        uf.IdCsrtNFeProducao = 2;
        uf.CsrtNFeHomologacao = "H";
        uf.CsrtNFeProducao = "P";
        Assert.Equal(new object[] { "SP", "São Paulo", 1, 2, "H", "P" }, new object[] { uf.Sigla, uf.Nome,
            uf.IdCsrtNFeHomologacao, uf.IdCsrtNFeProducao, uf.CsrtNFeHomologacao, uf.CsrtNFeProducao });
        Assert.Equal(new[] { "Sigla", "Nome", "IdCsrtNFeHomologacao", "IdCsrtNFeProducao",
            "CsrtNFeHomologacao", "CsrtNFeProducao" }, told);
    }

    [Fact]
    public void BindingListReportsItemChanged()
    {
        // A BindingList forwards the item's PropertyChanged as a single ItemChanged event naming
        // the property.
        var list = new BindingList<UnidadeDaFederacaoBO> { uf };
        var changes = new List<ListChangedEventArgs>();
        list.ListChanged += (s, e) => changes.Add(e);
        uf.Nome = "Bahia";
        Assert.Equal(ListChangedType.ItemChanged, Assert.Single(changes).ListChangedType);
        Assert.Equal("Nome", changes[0].PropertyDescriptor.Name);
    }

    [Fact]
    public void StringsNotifyOncePerRealChange()
    {
        // The second "sp" adds no name, while "SP" adds one, so the comparison is case-sensitive;
        // "" and then null count as two changes.
        uf.Sigla = "sp";
        uf.Sigla = "sp";
        uf.Sigla = "SP";
        uf.Nome = "";
        uf.Nome = null;
        Assert.Equal(new[] { "Sigla", "Sigla", "Nome", "Nome" }, told);
    }

    [Fact]
    public void NullableIdsNotifyOncePerRealChange()
    {
        // Null on a fresh object reports nothing, so the id starts out null.
        uf.IdCsrtNFeProducao = null;
        uf.IdCsrtNFeProducao = 5;
        uf.IdCsrtNFeProducao = 5;
        uf.IdCsrtNFeProducao = null;
        Assert.Equal(new[] { "IdCsrtNFeProducao", "IdCsrtNFeProducao" }, told);
    }
}
