namespace welrofen {
    /// <summary>
    /// What a palette icon paints. GameValue.ToGameLayer and LayerToChangeType use the numbers of
    /// locks, Obstacle, square, map, Bottom and decoration, so those values are fixed.
    /// </summary>
    public enum ChangeType {
        Normal = 0,
        empty = 1,
        door = 2,
        transmit = 3,
        map = 4,
        square = 5,
        locks = 6,
        road = 7,
        Bottom = 8,
        Obstacle = 9,
        decoration = 10,
        view = 11,
    }
}
