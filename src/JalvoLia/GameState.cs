namespace JalvoLia {
    /// <summary>
    /// The state of a match-3 game; GameValue.GAME_STATE holds it.
    /// </summary>
    public enum GameState {
    }
}
