/*
 * Immutable company description listing Monitoravel<ResponsavelEmpresa> as its base, with
 * identity, name, location fields and an array of responsible persons.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed class Empresa : Monitoravel<ResponsavelEmpresa>
    {
        /// <summary>
        /// The responsaveis array is kept by reference, not copied, so later changes to it by the
        /// caller show through Responsaveis.
        /// </summary>
        public Empresa(int identidade, string nome, string cidade, string estado, string pais, ResponsavelEmpresa[] responsaveis)
        {
            Identidade = identidade;
            Nome = nome;
            Cidade = cidade;
            Estado = estado;
            Pais = pais;
            Responsaveis = responsaveis;
        }

        public int Identidade { get; }

        public string Nome { get; }

        public string Cidade { get; }

        public string Estado { get; }

        public string Pais { get; }

        public ResponsavelEmpresa[] Responsaveis { get; }
    }
}
