/*
 * Holds a Sigla, a Nome and two parallel pairs of values, an id and a text each for Homologacao
 * and for Producao, as change-notifying properties. Each setter stores the new value and calls the
 * inherited OnPropertyChanged with the property's own name, but only when the value differs, so
 * listeners get one notification per real change.
 */
using System.Data.Linq.SqlClient;
using Constants.Financeiro;
using Domain.Shared;
using Infra.Constants;
using Infra.Util;

namespace Domain.Financeiro
{
    #region UnidadeDaFederacaoBO

    /// <summary>
    /// BasicBO supplies OnPropertyChanged; this class adds only its six notifying properties.
    /// </summary>
    public class UnidadeDaFederacaoBO : BasicBO
    {
        private string _Sigla;
        private string _Nome;
        /// <summary>
        /// Nullable, so an unset id is null rather than zero.
        /// </summary>
        private int? _IdCsrtNFeHomologacao;
        private int? _IdCsrtNFeProducao;
        private string _CsrtNFeHomologacao;
        private string _CsrtNFeProducao;

        public string Sigla
        {
            get { return _Sigla; }
            set
            {
                // String != compares contents ordinally, so assigning "AB" over an equal "AB"
                // raises nothing, while "ab" over "AB" counts as a change.
                if (_Sigla != value)
                {
                    _Sigla = value;
                    OnPropertyChanged("Sigla");
                }
            }
        }

        public string Nome
        {
            get { return _Nome; }
            set
            {
                if (_Nome != value)
                {
                    _Nome = value;
                    OnPropertyChanged("Nome");
                }
            }
        }

        public int? IdCsrtNFeHomologacao
        {
            get { return _IdCsrtNFeHomologacao; }
            set
            {
                // Lifted comparison on int?: 5 replacing null is a change and notifies, while null
                // replacing null does not.
                if (_IdCsrtNFeHomologacao != value)
                {
                    _IdCsrtNFeHomologacao = value;
                    OnPropertyChanged("IdCsrtNFeHomologacao");
                }
            }
        }

        public int? IdCsrtNFeProducao
        {
            get { return _IdCsrtNFeProducao; }
            set
            {
                if (_IdCsrtNFeProducao != value)
                {
                    _IdCsrtNFeProducao = value;
                    OnPropertyChanged("IdCsrtNFeProducao");
                }
            }
        }

        public string CsrtNFeHomologacao
        {
            get { return _CsrtNFeHomologacao; }
            set
            {
                if (_CsrtNFeHomologacao != value)
                {
                    _CsrtNFeHomologacao = value;
                    OnPropertyChanged("CsrtNFeHomologacao");
                }
            }
        }

        public string CsrtNFeProducao
        {
            get { return _CsrtNFeProducao; }
            set
            {
                if (_CsrtNFeProducao != value)
                {
                    _CsrtNFeProducao = value;
                    OnPropertyChanged("CsrtNFeProducao");
                }
            }
        }
    }
    #endregion
}
