/*
 * Service order with its micro-planning chain, short name, creation time and responsible array;
 * its Identidade fulfils Monitoravel<ResponsavelOrdemServico>.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record OrdemServico(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string Nome, string NomeCurto, DateTime DataCriacao, ResponsavelOrdemServico[] Responsaveis) : Monitoravel<ResponsavelOrdemServico>;
}
