/*
 * Immutable record based on Monitoravel<ResponsavelFrenteTrabalho>, with identity, name, two
 * permission values from the Estrutura namespace, and an array of responsible persons kept by
 * reference.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record FrenteTrabalho(int Identidade, string Nome, PermissaoPlanejamento PermissaoPlanejamento, PermissaoVisualizacaoPlanejamento PermissaoVisualizacaoPlanejamento, ResponsavelFrenteTrabalho[] Responsaveis) : Monitoravel<ResponsavelFrenteTrabalho>;
}
