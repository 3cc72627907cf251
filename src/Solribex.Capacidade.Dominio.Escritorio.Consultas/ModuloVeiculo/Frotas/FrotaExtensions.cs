/*
 * Rebuilds a Frota with the same identity, name and checklist plus the given responsible people,
 * leaving the original instance unchanged.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal static class FrotaExtensions
    {
        public static Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota ComResponsaveis(this Frota frota, ResponsavelFrota[] responsaveis) => new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota(frota.Identidade, frota.Nome, frota.ChecklistVeiculo, responsaveis);
    }
}
