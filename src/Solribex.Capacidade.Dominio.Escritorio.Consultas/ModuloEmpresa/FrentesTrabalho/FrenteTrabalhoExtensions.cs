/*
 * Attaches responsible people to a work front by building a copy that keeps every other field.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal static class FrenteTrabalhoExtensions
    {
        public static FrenteTrabalho ComResponsaveis(this FrenteTrabalho frenteTrabalho, ResponsavelFrenteTrabalho[] responsaveis)
        {
            // With no people, the same instance comes back unchanged. The array must not be null,
            // since its Length is read first.
            if (responsaveis.Length == 0)
                return frenteTrabalho;

            return new FrenteTrabalho(
                frenteTrabalho.Identidade,
                frenteTrabalho.Nome,
                frenteTrabalho.PermissaoPlanejamento,
                frenteTrabalho.PermissaoVisualizacaoPlanejamento,
                responsaveis);
        }
    }
}
