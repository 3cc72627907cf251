/*
 * Planning with its responsible array; Identidade fulfils Monitoravel<ResponsavelPlanejamento>.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record Planejamento(int Identidade, string Nome, ResponsavelPlanejamento[] Responsaveis) : Monitoravel<ResponsavelPlanejamento>;
}
