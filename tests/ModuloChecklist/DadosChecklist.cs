namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloChecklist
{
    /// <summary>
    /// Linhas de que as famílias do módulo de checklists precisam: checklists de implemento e de veículo, seus itens, e quem os usa.
    /// </summary>
    internal static class DadosChecklist
    {
        /// <summary>
        /// Each parent table is inserted before the rows that point to it. Checklist 1 and vehicle
        /// checklist 2 each get two children, and the reference counts the tests assert depend on
        /// that.
        /// </summary>
        public const string Checklists = """
            INSERT INTO implementchecklist (idimplementchecklist, name) VALUES (1, 'Pulverizador'), (2, 'Plantadeira');
            INSERT INTO implementchecklistitem (idimplementchecklistitem, name, idimplementchecklist) VALUES (1, 'Bicos', 1), (2, 'Mangueiras', 1), (3, 'Discos', 2);
            INSERT INTO implementtype (idimplementtype, name, idimplementchecklist) VALUES (1, 'Autopropelido', 1);
            INSERT INTO vehiclechecklist (idvehiclechecklist, name) VALUES (1, 'Trator'), (2, 'Caminhão');
            INSERT INTO vehiclechecklistitem (idvehiclechecklistitem, name, idvehiclechecklist) VALUES (1, 'Luzes', 1), (2, 'Pneus', 2), (3, 'Freios', 2);
            INSERT INTO fleet (idfleet, name, idvehiclechecklist) VALUES (1, 'Frota A', 2), (2, 'Frota B', 2);
            """;
    }
}
