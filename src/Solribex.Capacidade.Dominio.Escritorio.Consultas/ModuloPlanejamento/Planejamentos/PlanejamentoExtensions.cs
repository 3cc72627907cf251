/*
 * Builds a new Planejamento that keeps the original identity and name and takes the given
 * responsible array. The original instance is left unchanged, and the array reference goes
 * straight to the constructor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal static class PlanejamentoExtensions
    {
        public static Planejamento ComResponsaveis(this Planejamento planejamento, ResponsavelPlanejamento[] responsaveis)
        {
            return new Planejamento
            (
                planejamento.Identidade,
                planejamento.Nome,
                responsaveis
            );
        }
    }
}
